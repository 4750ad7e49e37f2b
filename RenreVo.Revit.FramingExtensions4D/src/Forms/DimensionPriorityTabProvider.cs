/*
 * Drives the side image of the dimensioning-priority tab from whichever priority item is selected.
 * The constructor sets both images as pack URIs. RefreshTabImages later replaces only the outer
 * image, using a two-letter code chosen from the selected item's type.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using RenreVo.Wpf.Extensions;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }

        /// <summary>
        /// Only TabOutterImage is changed here; the inner image keeps the value set in the
        /// constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string res = "DimensionPrioritySide";
                // This inner try means a failure while reading the priorities still lets the outer
                // image be reset to the plain base name below.
                try
                {
                    // Find returns the first selected item in list order, so if several are
                    // selected only the first counts. If none is selected, no suffix is added.
                    var findPriorityVM = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (findPriorityVM != null)
                    {
                        // There is no default branch, so item types not listed leave the name
                        // without a suffix. Both hosted-element types share the HE code. For
                        // example, a selected Openings item yields DimensionPrioritySideOO.png.
                        switch (findPriorityVM.Item)
                        {

                            case DimensionableItemType.HostedElements:
                            case DimensionableItemType.HostedSteelElements:
                                res += "HE";
                                break;
                            case DimensionableItemType.Openings:
                                res += "OO";
                                break;
                            case DimensionableItemType.ClosedLoopHoles:
                                res += "HH";
                                break;
                            case DimensionableItemType.HostedMasses:
                                res += "WS";
                                break;
                            case DimensionableItemType.TotalDimenison:
                                res += "TD";
                                break;
                            case DimensionableItemType.CutOpeningByDepth:
                                res += "SC";
                                break;
                            case DimensionableItemType.CutOpeningNonStandart:
                                res += "NC";
                                break;

                            case DimensionableItemType.CutHole:
                                res += "PC";
                                break;
                            case DimensionableItemType.Rebar:
                                res += "RB";
                                break;
                        }
                    }
                }
                catch
                {
                }

                // With no selection or an unlisted type, this resolves to
                // DimensionPrioritySide.png, which is the same file the constructor set.
                TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + res + ".png";

            }
            catch
            {
            }
        }


    }
}

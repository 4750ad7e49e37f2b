/*
 * Composes the openings tab's inner image from three settings in fixed order: positioning rule,
 * join-in-one-line flag, and a size threshold. The result is a relative path assigned on each
 * refresh.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string res="Openings";
                // TopLeft takes precedence through the else branch. NoRule adds NS, and other
                // rules add nothing.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    res += "TL";

                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    res += "NS";

                }

                if (settings.JoinOpeningsInOneLine)
                {
                    res += "J";

                }

                // Exactly one of DO or DC is always appended. The comparison is strict, so a value
                // of 5 gives DO and 4 gives DC. For example, TopLeft, joined and 5 yields
                // OpeningsTLJDO.png.
                if (settings.CutIsOpeningIfBiggerThen>4)
                {
                    res += "DO";

                }
                else
                {
                    res += "DC";
                }

                res += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + res;
            }
            catch
            {
            }
        }

       
    }
}

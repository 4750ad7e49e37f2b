/*
 * Picks the inner image of the split-on-equality tab from one flag. RefreshTabImages appends J
 * when dimensions are split on equality, giving JointDimensionsJ.png; otherwise it gives
 * JointDimensions.png.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "JointDimensions";
                // A null MainElementSplitOnEquality throws here; the catch then leaves
                // TabInnerImage unchanged.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                {

                    img += "J";
                }

                img += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + img;
            }
            catch
            {
            }

        }
    }
}

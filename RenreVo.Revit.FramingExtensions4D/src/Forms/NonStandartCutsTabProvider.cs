/*
 * Builds the inner image name of the non-standard-cuts tab from the positioning rule and the join
 * flag. The constructor fixes the tag, display name and side image. RefreshTabImages composes a
 * relative path each time settings change.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string res = "NonStandartCuts";
                // The rule code always comes before the join code. For example, TopLeft with
                // joining on gives NonStandartCutsTLJ.png, and a rule other than TopLeft or NoRule
                // with joining off gives NonStandartCuts.png.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    res += "TL";

                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    res += "NS";

                }

                // The join flag is checked independently of the rule, so J can follow TL, NS or
                // nothing.
                if (settings.JoinNonStandartCuts)
                {
                    res += "J";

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

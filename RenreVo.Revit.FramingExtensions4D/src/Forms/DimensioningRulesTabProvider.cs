/*
 * Chooses the inner image of the dimensioning-rules tab from the settings' positioning rule.
 * RefreshTabImages appends a rule code to a base name and stores the result as a relative path.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string res = "DimensioningRules";
                // TopLeft adds TL and NoRule adds NS. A single rule value can match only one of
                // the two checks. Any other rule gives plain DimensioningRules.png.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    res += "TL";

                }

                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    res += "NS";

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

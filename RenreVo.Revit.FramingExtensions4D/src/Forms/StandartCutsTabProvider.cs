/*
 * Builds the standard-cuts tab's inner image from the positioning rule and two join flags.
 * RefreshTabImages appends a rule code, then at most one join code, and stores a relative path.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG ="StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string res = "StandartCuts";
                // TopLeft gives TL and NoRule gives NS; other rules add no code.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    res += "TL";

                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    res += "NS";

                }

                // Joining all cuts takes precedence. JoinStandartCuts is read only when that flag
                // is off, so JALL and J never appear together. For example, NoRule with both flags
                // set gives StandartCutsNSJALL.png.
                if (settings.JoinStandartAndNonStandartCuts)
                {
                    res += "JALL";

                }
                else
                {
                    if (settings.JoinStandartCuts)
                    {
                        res += "J";

                    }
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

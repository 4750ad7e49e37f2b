/*
 * Sets up the smart-dimensions tab with a localized display name and fixed pack-URI images. Its
 * RefreshTabImages does nothing, so the images set in the constructor stay in place.
 */
using System.Text;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RenreVo.Wpf.Extensions;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            // The display name comes from a localization lookup by key, unlike the literal names
            // used by the other providers.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// Left empty, but its presence means the window's reflection lookup finds and calls it on
        /// every settings change.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        
        }

       
    }
}

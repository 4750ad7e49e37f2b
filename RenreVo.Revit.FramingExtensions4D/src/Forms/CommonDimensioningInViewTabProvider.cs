/*
 * Composes the image file names for the common-dimensioning tab. The constructor sets the fixed
 * tag, display name and side image. RefreshTabImages then builds the inner image from the front,
 * side and back priority flags.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Letters are appended in fixed F, S, B order. With front and back set but not
                // side, the name becomes CommonDimensioningFB.png; with no flag set it is
                // CommonDimensioning.png.
                string res="CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                {
                    res += "F";

                }

                if (settings.MainElementPriorities.Side())
                {
                    res += "S";

                }
                if (settings.MainElementPriorities.Back())
                {
                    res += "B";

                }

                res += ".png";
                // Unlike the pack URIs set in the constructor, the inner image is a relative path.
                // Any exception, such as from a null settings object, is swallowed and leaves
                // TabInnerImage as it was.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + res;
            }
            catch
            {
            }
        }


     
    }
}

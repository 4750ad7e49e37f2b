/*
 * Builds the hip/valley configuration tab by setting its tag, localized captions and image fields
 * in its constructor, all on the mouse-move image tab base.
 */
using RenreVo.Repository;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
  public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase
  {
    public HipValleyConfigVmTab()
    {
      TAG = nameof(HipValleyConfigVmTab);
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
      GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
      // Both image fields are emptied before SetDefaultImages runs, so that call sees an empty
      // path and name.
      BaseImagePath = string.Empty;
      BaseImageName = string.Empty;
      SetDefaultImages();
    }
  }
}

/*
 * Builds the hip/valley marks tab: its tab caption is the marks text, while its group box keeps
 * the hip/valley configuration caption.
 */
using RenreVo.Repository;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
  public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase
  {
    public HipValleyMarkConfigurationTab()
    {
      TAG = nameof(HipValleyMarkConfigurationTab);
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionMarks");
      GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
      // The image path and name are emptied before SetDefaultImages is called, so that call sees
      // empty values.
      BaseImagePath = string.Empty;
      BaseImageName = string.Empty;
      SetDefaultImages();
    }
  }
}

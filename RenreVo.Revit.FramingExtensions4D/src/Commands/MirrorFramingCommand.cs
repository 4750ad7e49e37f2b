using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Licensing;
using RenreVo.Revit.FramingExtensions4D.Classes.Mirror;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Mirrors the framing of the chosen walls, behind the wall licence.
    /// </summary>
    public class MirrorFramingCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Stays Cancelled when the launch does not run the tool (no licence, or it failed).
            Result result = Result.Cancelled;
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForWallLicense();
                result = MirrorFrames.PromptToMirrorFrame(commandData.Application.ActiveUIDocument);
            });
            return result;
        }
    }
}

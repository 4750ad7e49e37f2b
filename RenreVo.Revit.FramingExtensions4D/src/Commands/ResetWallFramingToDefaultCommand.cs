using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Licensing;
using RenreVo.Revit.FramingExtensions4D.Classes;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Sets the framing of the chosen walls back to the defaults, behind the wall licence.
    /// </summary>
    public class ResetWallFramingToDefaultCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Stays Cancelled when the launch does not run the tool (no licence, or it failed).
            Result result = Result.Cancelled;
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForWallLicense();
                result = new DefaultFrameSettignsApplyer(commandData.Application.ActiveUIDocument).ChangeWallFramingToDefault();
            });
            return result;
        }
    }
}

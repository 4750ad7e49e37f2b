using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Licensing;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Lets the user choose the folder of the framing configurations, behind the wall licence.
    /// </summary>
    public class FramingConfigurationFolderCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Stays Cancelled when the launch does not run the tool (no licence, or it failed).
            Result result = Result.Cancelled;
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForWallLicense();
                result = ConfigureFolder();
            });
            return result;
        }

        /// <summary>
        /// Kept apart from Execute so that the dialog's types load only after the licence check.
        /// </summary>
        private static Result ConfigureFolder()
        {
            return ConfigurationRepositoryPathUtils.ConfigurePath("Framing Configuration Folder") ? Result.Succeeded : Result.Cancelled;
        }
    }
}

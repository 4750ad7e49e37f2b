using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.CommonControls.UI.TreeConfiguration;
using RenreVo.Licensing;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the part configuration tree, behind the wall licence.
    /// </summary>
    public class PartConfigurationCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Stays Cancelled when the launch does not run the tool (no licence, or it failed).
            Result result = Result.Cancelled;
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForWallLicense();
                result = ShowConfiguration();
            });
            return result;
        }

        /// <summary>
        /// Kept apart from Execute so that the window's types load only after the licence check.
        /// </summary>
        private static Result ShowConfiguration()
        {
            var window = new TreeConfigMainWindow { Title = "Part Configuration" };
            TreeConfigWindowHelper.SetTemplateDictionaries(window);
            window.DataContext = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM());
            return window.ShowDialog() == true ? Result.Succeeded : Result.Cancelled;
        }
    }
}

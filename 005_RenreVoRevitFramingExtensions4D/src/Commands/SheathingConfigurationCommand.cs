using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.CommonControls.UI.TreeConfiguration;
using RenreVo.Licensing;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the sheathing configuration tree, behind the wall licence.
    /// </summary>
    public class SheathingConfigurationCommand : IExternalCommand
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
            var window = new TreeConfigMainWindow { Title = "Sheathing Configuration" };
            TreeConfigWindowHelper.SetTemplateDictionaries(window);
            window.DataContext = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(new SheathingConfigurationVM());
            return window.ShowDialog() == true ? Result.Succeeded : Result.Cancelled;
        }
    }
}

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.CommonControls.UI.TreeConfiguration;
using RenreVo.Licensing;
using RenreVo.Revit.FramingExtensions4D.Forms;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the smart assemblies settings tree, behind the smart assemblies licence.
    /// </summary>
    public class SmartAssembliesSettingsCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Stays Cancelled when the launch does not run the tool (no licence, or it failed).
            Result result = Result.Cancelled;
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForSmartAssembliesLicense();
                result = ShowSettings(commandData.Application.ActiveUIDocument.Document);
            });
            return result;
        }

        /// <summary>
        /// Kept apart from Execute so that the window's types load only after the licence check.
        /// </summary>
        private static Result ShowSettings(Document document)
        {
            var window = new TreeConfigMainWindow { Title = "Smart Assemblies Settings" };
            TreeConfigWindowHelper.SetTemplateDictionaries(window);
            window.DataContext = new SmartAssembliesTreeWindowVM(new SmartAssembliesSettingsVM()) { ProjectDocument = document };
            return window.ShowDialog() == true ? Result.Succeeded : Result.Cancelled;
        }
    }
}

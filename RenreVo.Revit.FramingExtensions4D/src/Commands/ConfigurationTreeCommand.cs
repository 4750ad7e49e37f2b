using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.CommonControls.UI.TreeConfiguration;
using RenreVo.Licensing;
using RenreVo.Repository.Configuration;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the configuration tree of T (parts or sheathing), behind the wall licence.
    /// </summary>
    public abstract class ConfigurationTreeCommand<T> : IExternalCommand
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private readonly string _title;

        protected ConfigurationTreeCommand(string title)
        {
            _title = title;
        }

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
        private Result ShowConfiguration()
        {
            var window = new TreeConfigMainWindow { Title = _title };
            TreeConfigWindowHelper.SetTemplateDictionaries(window);
            window.DataContext = new PartOrSheathingConfigurationTreeWindowVM<T>(new T());
            return window.ShowDialog() == true ? Result.Succeeded : Result.Cancelled;
        }
    }
}

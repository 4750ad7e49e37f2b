using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.BimTreeCore.Models;
using RenreVo.BimTreeCore.UI.Model;
using RenreVo.Licensing;

namespace RenreVo.BimTreeCore.UI.Commands
{
    /// <summary>
    /// Opens the BIM model window for the active document, behind the BIM tree licence.
    /// </summary>
    public class BimTreeCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Stays Cancelled when the launch does not run the tool (no licence, or it failed).
            Result result = Result.Cancelled;
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForBimTreeLicense();
                result = ShowBimModel(commandData.Application.ActiveUIDocument.Document);
            });
            return result;
        }

        /// <summary>
        /// Kept out of the launch delegate so that the window's types load only after the check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Result ShowBimModel(Document document)
        {
            new BimRepresenterMainView(new BimRepresenterModel(document)).ShowDialog();
            return Result.Succeeded;
        }
    }
}

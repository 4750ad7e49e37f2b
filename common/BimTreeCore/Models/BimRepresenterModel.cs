using Autodesk.Revit.DB;
using RenreVo.Wpf.Extensions.Base;

namespace RenreVo.BimTreeCore.Models
{
    /// <summary>View model of the BIM model window, over one document.</summary>
    public class BimRepresenterModel : ViewModelBase
    {
        public BimRepresenterModel(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
    }
}

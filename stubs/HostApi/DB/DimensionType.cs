// Stand-in for the CAD host's API: the style of a dimension.
namespace Autodesk.Revit.DB
{
    public class DimensionType : Element
    {
        public DimensionType(Document document) : base(document) { }
    }
}

// Stand-in for the CAD host's API: a dimension drawn in a view along a line between references.
namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        internal Dimension(Document document, View view, ReferenceArray references, DimensionType dimensionType) : base(document)
        {
            View = view;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; set; }
    }
}

// Stand-in for the CAD host's API: a tag that shows an element's data in a view.
namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }
}

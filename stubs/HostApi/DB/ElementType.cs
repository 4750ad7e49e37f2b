// Stand-in for the CAD host's API: a type of elements held by the document.
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }
}

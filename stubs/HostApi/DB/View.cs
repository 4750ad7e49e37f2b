// Stand-in for the CAD host's API: a view of the model, where dimensions and tags are drawn.
namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        public View(Document document) : base(document) { }
    }
}

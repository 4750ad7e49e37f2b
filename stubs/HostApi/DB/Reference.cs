// Stand-in for the CAD host's API: a reference to an element or to a piece of its geometry (a face, a curve end).
namespace Autodesk.Revit.DB
{
    public class Reference
    {
        public Reference(Element element) : this(element.Id, null) { }

        internal Reference(ElementId elementId, object target)
        {
            ElementId = elementId;
            Target = target;
        }

        public ElementId ElementId { get; }

        internal object Target { get; }
    }
}

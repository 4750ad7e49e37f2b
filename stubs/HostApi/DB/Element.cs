// Stand-in for the CAD host's API: an element held by an in-memory document, with an id and a unique id.
namespace Autodesk.Revit.DB
{
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            UniqueId = System.Guid.NewGuid().ToString();
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public virtual string Name { get; set; } = "";
        public Location Location { get; set; }

        public GeometryObject GetGeometryObjectFromReference(Reference reference) =>
            reference.ElementId == Id ? reference.Target as GeometryObject : null;
    }
}

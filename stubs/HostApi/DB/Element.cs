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

        public Category Category { get; internal set; }
        public Location Location { get; set; }

        readonly System.Collections.Generic.Dictionary<string, Parameter> _parameters = new System.Collections.Generic.Dictionary<string, Parameter>();
        readonly System.Collections.Generic.Dictionary<System.Guid, ExtensibleStorage.Entity> _entities = new System.Collections.Generic.Dictionary<System.Guid, ExtensibleStorage.Entity>();

        /// <summary>Stand-in only: binds a parameter to this element, as the host's project parameters do.</summary>
        public Parameter AddParameter(Parameter parameter) => _parameters[parameter.Name] = parameter;

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var parameter) ? parameter : null;

        public ExtensibleStorage.Entity GetEntity(ExtensibleStorage.Schema schema) =>
            _entities.TryGetValue(schema.GUID, out var entity) ? new ExtensibleStorage.Entity(entity) : new ExtensibleStorage.Entity();

        public void SetEntity(ExtensibleStorage.Entity entity)
        {
            Document.CheckModifiable();
            _entities[entity.Schema.GUID] = new ExtensibleStorage.Entity(entity);
        }

        public GeometryObject GetGeometryObjectFromReference(Reference reference) =>
            reference.ElementId == Id ? reference.Target as GeometryObject : null;
    }
}

// Stand-in for the CAD host's API: an in-memory document that holds elements by id.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        long _nextId = 1;

        internal ElementId Add(Element element)
        {
            var id = new ElementId(_nextId++);
            _elements.Add(id, element);
            return id;
        }

        internal IEnumerable<Element> Elements => _elements.Values;

        public Autodesk.Revit.Creation.Document Create => new Autodesk.Revit.Creation.Document(this);

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var element) ? element : null;

        public bool IsModifiable { get; internal set; }

        public Element GetElement(string uniqueId)
        {
            foreach (var element in _elements.Values)
                if (element.UniqueId == uniqueId)
                    return element;
            return null;
        }

        internal void CheckModifiable()
        {
            if (!IsModifiable)
                throw new Autodesk.Revit.Exceptions.ModificationOutsideTransactionException("The document can be changed only inside a transaction.");
        }
    }
}

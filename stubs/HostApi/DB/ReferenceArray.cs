// Stand-in for the CAD host's API: an ordered list of references.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ReferenceArray : IEnumerable<Reference>
    {
        readonly List<Reference> _items = new List<Reference>();

        public int Size => _items.Count;

        public void Append(Reference reference) => _items.Add(reference);

        public IEnumerator<Reference> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

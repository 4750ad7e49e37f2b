// Stand-in for the CAD host's API: the user's selection; picks return the elements that the caller set as
// the user's choice (PickedElements), filtered as the host does, or are cancelled when none were set.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        readonly Document _document;
        ICollection<ElementId> _selected = new List<ElementId>();

        internal Selection(Document document)
        {
            _document = document;
        }

        /// <summary>Stand-in only: the elements the user will pick at the next prompt; empty means the user cancels.</summary>
        public List<Element> PickedElements { get; } = new List<Element>();

        public ICollection<ElementId> GetElementIds() => new List<ElementId>(_selected);

        public void SetElementIds(ICollection<ElementId> elementIds)
        {
            _selected = new List<ElementId>(elementIds);
        }

        public IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
        {
            var picked = PickedElements.Where(e => selectionFilter == null || selectionFilter.AllowElement(e)).ToList();
            if (picked.Count == 0)
                throw new Autodesk.Revit.Exceptions.OperationCanceledException("The user cancelled the pick.");
            return picked.Select(e => new Reference(e)).ToList();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Searches the host's own document: every other element placed along a curve, as it stands.
    /// </summary>
    public class DocumentElementSearcher : IElementSearcher
    {
        public IEnumerable<Tuple<Element, Transform>> FindElementsAround(Element hostElement)
        {
            return new FilteredElementCollector(hostElement.Document)
                .Where(e => e.Id != hostElement.Id && e.Location is LocationCurve)
                .Select(e => Tuple.Create(e, Transform.Identity));
        }
    }
}

using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host element, each with the transform that brings it into the
    /// host's model.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElementsAround(Element hostElement);
    }
}

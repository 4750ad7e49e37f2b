/*
 * Memoizes the two element searches of the base intersections finder: each override runs the base
 * search on its first call, materializes the result into a list field and returns that same list
 * on every later call of the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Revit.InsertExtensions.Model.Base;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using RenreVo.Revit.InsertExtensions.Searching.ElementSearchers;

namespace RenreVo.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first full search, so null marks "not yet computed".
        /// </summary>
        List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder (ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {   }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Only the first call's arguments reach the base search; later calls return the stored
            // list whatever line, planes or directions they pass.
            if ( _cachedAroundElements == null )
            {
                // ToList runs the base enumeration once here instead of on each enumeration by
                // callers.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if ( _cachedAroundElementsLight == null )
            {
                // Cached separately from the full search, so calling one method does not fill the
                // other.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}

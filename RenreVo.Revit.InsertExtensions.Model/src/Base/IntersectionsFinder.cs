using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using RenreVo.Revit.InsertExtensions.Searching.ElementSearchers;

namespace RenreVo.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds, for a rule, the elements around a host that a line on the host meets; the searcher
    /// says which elements are around.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        protected readonly ElementHost ElementHost;
        protected readonly SDRule Rule;
        protected readonly IElementSearcher ElementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            ElementHost = elementHost;
            Rule = rule;
            ElementSearcher = elementSearcher;
        }

        /// <summary>
        /// The elements around the host with their transforms, as the searcher gives them.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return ElementSearcher.FindElementsAround(ElementHost.Element);
        }

        /// <summary>
        /// Each element around whose location line, in the host's model, crosses one of the planes
        /// at a point of the intersection line and goes on from there along one of the search
        /// directions: the element, its transform, its line, that point and the part of its line
        /// from the point in that direction.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var around in GetIntersectingElementsLight())
            {
                if (!((around.Item1.Location as LocationCurve)?.Curve is Line location))
                {
                    continue;
                }

                var start = around.Item2.OfPoint(location.GetEndPoint(0));
                var end = around.Item2.OfPoint(location.GetEndPoint(1));
                foreach (var plane in elementPlanes)
                {
                    var point = GetCrossingPoint(start, end, plane);
                    if (point == null || !IsOnLine(point, intersectionLine))
                    {
                        continue;
                    }

                    var searchEnd = intersectionSearchDirections
                        .Select(direction => GetEndAlong(point, start, end, direction.Normalize()))
                        .FirstOrDefault(e => e != null);
                    if (searchEnd != null)
                    {
                        yield return Tuple.Create(around.Item1, around.Item2, Line.CreateBound(start, end), point, Line.CreateBound(point, searchEnd));
                        break;
                    }
                }
            }
        }

        private static XYZ GetCrossingPoint(XYZ start, XYZ end, Plane plane)
        {
            var along = (end - start).DotProduct(plane.Normal);
            if (Math.Abs(along) < Tolerance)
            {
                return null;
            }

            var parameter = (plane.Origin - start).DotProduct(plane.Normal) / along;
            return parameter < -Tolerance || parameter > 1 + Tolerance ? null : start + (end - start) * parameter;
        }

        private static bool IsOnLine(XYZ point, Line line)
        {
            var along = (point - line.Origin).DotProduct(line.Direction);
            if (line.IsBound && (along < -Tolerance || along > line.Length + Tolerance))
            {
                return false;
            }

            return (line.Origin + line.Direction * along).IsAlmostEqualTo(point);
        }

        /// <summary>
        /// The end of the element's line that lies from the point in the direction, when the line
        /// runs along the direction; otherwise null.
        /// </summary>
        private static XYZ GetEndAlong(XYZ point, XYZ start, XYZ end, XYZ direction)
        {
            if (Math.Abs(Math.Abs((end - start).Normalize().DotProduct(direction)) - 1) > 1e-6)
            {
                return null;
            }

            return new[] { start, end }.FirstOrDefault(e => (e - point).DotProduct(direction) > 1e-6);
        }
    }
}

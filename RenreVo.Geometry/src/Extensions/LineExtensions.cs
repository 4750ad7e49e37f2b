using Autodesk.Revit.DB;

namespace RenreVo.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line shifted across its direction so that it passes through point; a bound
        /// line keeps its length and its span along the direction.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var offset = point - line.Origin;
            offset -= line.Direction * offset.DotProduct(line.Direction);
            return line.IsBound
                ? Line.CreateBound(line.GetEndPoint(0) + offset, line.GetEndPoint(1) + offset)
                : Line.CreateUnbound(line.Origin + offset, line.Direction);
        }
    }
}

// Stand-in for the CAD host's API: a curve between two end points (a line, bound or unbound).
namespace Autodesk.Revit.DB
{
    public abstract class Curve : GeometryObject
    {
        protected XYZ Start;
        protected XYZ End;

        public bool IsBound { get; protected set; } = true;

        public virtual double Length => Start.DistanceTo(End);

        public XYZ GetEndPoint(int index)
        {
            if (!IsBound)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The curve is unbound.");
            return index == 0 ? Start : End;
        }

        internal ElementId OwnerId;

        /// <summary>
        /// A reference to one end of the curve of an element, or null for a free curve.
        /// </summary>
        public Reference GetEndPointReference(int index) =>
            OwnerId == null ? null : new Reference(OwnerId, GetEndPoint(index));
    }
}

/*
 * A struct of public fields; copies share the same XYZ and Plane objects while the doubles are
 * copied.
 */
using Autodesk.Revit.DB;

namespace RenreVo.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;

    }


}

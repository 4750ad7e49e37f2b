/*
 * Contract for types that can hand back a Revit Curve.
 */
using Autodesk.Revit.DB;

namespace RenreVo.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}

/*
 * Lists element kinds with explicit values from 0 to 10; none is zero and thus the default.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace RenreVo.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none = 0,
        chord = 1,
        web = 2,
        plate = 3,
        hole = 4,
        stud = 5,
        log = 6,
        frameBeam = 7,
        detail = 8,
        panel = 9,
        sheathing = 10
    }
}

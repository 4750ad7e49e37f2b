// Stand-in for the CAD host's API: the structural materials of framing members.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        Wood = 3,
        Other = 4,
        PrecastConcrete = 5,
        Generic = 7,
        Aluminum = 8,
    }
}

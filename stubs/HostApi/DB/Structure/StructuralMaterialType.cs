// Stand-in for the CAD host's API: the material a structural element is made of.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Wood
    }
}

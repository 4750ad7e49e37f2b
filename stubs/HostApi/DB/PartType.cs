// Stand-in for the CAD host's API: the part type of an MEP fitting family.
namespace Autodesk.Revit.DB
{
    public enum PartType
    {
        Undefined,
        Normal,
        Elbow,
        Tee,
        Transition,
        Cross,
        Cap,
        Union
    }
}

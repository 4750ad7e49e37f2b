// Stand-in for the CAD host's API: the side of a host object's shell.
namespace Autodesk.Revit.DB
{
    public enum ShellLayerType
    {
        Interior,
        Exterior
    }
}

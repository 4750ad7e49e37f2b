// Stand-in for the CAD host's API: what kind of object a pick takes.
namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType
    {
        Nothing = 0,
        Element = 1,
    }
}

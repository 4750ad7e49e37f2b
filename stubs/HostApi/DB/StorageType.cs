// Stand-in for the CAD host's API: the kind of value a parameter holds.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }
}

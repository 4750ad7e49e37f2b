// Stand-in for the CAD host's API: the built-in categories the suite names, with the host's own values.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_GenericModel = -2000151,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_DetailComponents = -2002000,
        OST_DuctFitting = -2008010,
        OST_PipeFitting = -2008049,
        OST_FabricationDuctwork = -2008193,
    }
}

// Stand-in for the CAD host's API: an assembly of elements.
namespace Autodesk.Revit.DB
{
    public class AssemblyInstance : Element
    {
        AssemblyInstance(Document document) : base(document) { }
    }
}

// Stand-in for the CAD host's API: a type of walls, floors or roofs.
namespace Autodesk.Revit.DB
{
    public class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document) : base(document)
        {
        }
    }
}

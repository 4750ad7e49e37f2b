// Stand-in for the CAD host's API: an element that hosts others and has side faces (walls).
namespace Autodesk.Revit.DB
{
    public abstract class HostObject : Element
    {
        protected HostObject(Document document) : base(document) { }

        internal abstract Face GetSideFace(ShellLayerType side);
    }
}

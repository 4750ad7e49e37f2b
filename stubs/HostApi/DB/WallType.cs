// Stand-in for the CAD host's API: a wall type of a given kind (the stand-in creates it directly).
namespace Autodesk.Revit.DB
{
    public class WallType : HostObjAttributes
    {
        public WallType(Document document, string name, WallKind kind) : base(document)
        {
            Name = name;
            Kind = kind;
        }

        public WallKind Kind { get; }
    }
}

// Stand-in for the CAD host's API: a wall drawn along its location line.
namespace Autodesk.Revit.DB
{
    public class Wall : Element
    {
        Wall(Document document, Curve curve) : base(document)
        {
            Category = Category.GetCategory(document, BuiltInCategory.OST_Walls);
            Location = new LocationCurve(curve);
        }

        public static Wall Create(Document document, Curve curve, ElementId levelId, bool structural)
        {
            return new Wall(document, curve);
        }
    }
}

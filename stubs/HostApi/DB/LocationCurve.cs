// Stand-in for the CAD host's API: an element's location along a curve; the curve's ends refer to the element.
namespace Autodesk.Revit.DB
{
    public class LocationCurve : Location
    {
        public LocationCurve(Element element, Curve curve)
        {
            curve.OwnerId = element.Id;
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }
}

// Stand-in for the CAD host's API: moves elements; here mirroring in place, inside a transaction.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public static class ElementTransformUtils
    {
        public static ICollection<ElementId> MirrorElements(Document document, ICollection<ElementId> elementsToMirror, Plane plane, bool mirrorCopies)
        {
            document.CheckModifiable();
            if (mirrorCopies)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The stand-in mirrors elements in place only.");
            var reflection = Transform.CreateReflection(plane);
            foreach (var id in elementsToMirror)
            {
                switch (document.GetElement(id)?.Location)
                {
                    case LocationPoint point:
                        point.Point = reflection.OfPoint(point.Point);
                        break;
                    case LocationCurve curve:
                        var line = Line.CreateBound(reflection.OfPoint(curve.Curve.GetEndPoint(0)), reflection.OfPoint(curve.Curve.GetEndPoint(1)));
                        line.OwnerId = id;
                        curve.Curve = line;
                        break;
                }
            }
            return new List<ElementId>();
        }
    }
}

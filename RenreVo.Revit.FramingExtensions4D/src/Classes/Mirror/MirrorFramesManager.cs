using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Classes.Selection;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Mirror;

public class MirrorFramesManager
{
    private readonly Document _doc;

    public MirrorFramesManager(Document doc)
    {
        _doc = doc;
    }

    /// <summary>
    /// Mirrors each wall's framing members across the plane through the middle of the wall, across
    /// its length, all in one transaction.
    /// </summary>
    public void MirrorFrames(List<WallAndFrames> hosts)
    {
        using (var transaction = new Transaction(_doc, "Mirror Framing"))
        {
            transaction.Start();
            foreach (WallAndFrames host in hosts.Where(h => h.Frames.Any()))
            {
                Curve line = ((LocationCurve)host.Wall.Location).Curve;
                XYZ start = line.GetEndPoint(0), end = line.GetEndPoint(1);
                Plane plane = Plane.CreateByNormalAndOrigin((end - start).Normalize(), (start + end) / 2);
                ElementTransformUtils.MirrorElements(_doc, host.Frames.Select(f => f.Id).ToList(), plane, false);
            }
            transaction.Commit();
        }
    }
}

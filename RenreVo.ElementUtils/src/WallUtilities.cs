using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace RenreVo.ElementUtils
{
    public static class WallUtilities
    {
        /// <summary>
        /// The wall's exterior side face, then its interior one.
        /// </summary>
        public static List<Face> GetWallFaces(Wall wall) =>
            HostObjectUtils.GetSideFaces(wall, ShellLayerType.Exterior)
                .Concat(HostObjectUtils.GetSideFaces(wall, ShellLayerType.Interior))
                .Select(reference => wall.GetGeometryObjectFromReference(reference) as Face)
                .ToList();
    }
}

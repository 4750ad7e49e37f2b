using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.Extentions.ExplodeWall
{
    public static class NewWallInformation
    {
        /// <summary>
        /// Keeps the faces that carry a reference to the wall, in order, so that elements can be
        /// placed and measured on them. The references are the model's, whatever the view.
        /// </summary>
        public static List<Face> GetFacesWithReferences(Wall wall, List<Face> faces, View view) =>
            faces.Where(face => face?.Reference != null && face.Reference.ElementId == wall.Id).ToList();
    }
}

using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>
    /// A wall and the framing members that frame it.
    /// </summary>
    public class WallAndFrames
    {
        public WallAndFrames(Wall wall, List<FamilyInstance> frames)
        {
            Wall = wall;
            Frames = frames;
        }

        public Wall Wall { get; }
        public List<FamilyInstance> Frames { get; }
    }
}

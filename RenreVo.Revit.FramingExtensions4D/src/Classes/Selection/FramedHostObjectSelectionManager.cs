using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Selection
{
    public static class FramedHostObjectSelectionManager
    {
        /// <summary>
        /// The walls, with their framing members, that the user chose: the given elements, else the
        /// current selection, else the elements the user picks (none when the pick is cancelled).
        /// A stud leads to its host wall when allowStuds is set. The floor, roof, ceiling and
        /// curtain wall flags name host kinds that the wall tools do not frame, so they select
        /// nothing more here. With onlyFramedHosts, walls without framing members are left out.
        /// </summary>
        public static List<WallAndFrames> GetHostsAndFramesFromStudOrHost(Document doc, UIDocument uiDoc, string prompt = "",
            bool allowStuds = true, bool allowFloors = false, bool allowRoofs = false, bool allowCeilings = false,
            bool allowCurtainWalls = false, bool onlyFramedHosts = false, List<Element> elements = null)
        {
            elements = elements ?? uiDoc.Selection.GetElementIds().Select(doc.GetElement).ToList();
            if (elements.Count == 0)
            {
                try
                {
                    elements = uiDoc.Selection.PickObjects(ObjectType.Element, new WallOrStudSelectionFilter(allowStuds), prompt)
                        .Select(r => doc.GetElement(r.ElementId)).ToList();
                }
                catch (Autodesk.Revit.Exceptions.OperationCanceledException)
                {
                    return new List<WallAndFrames>();
                }
            }

            var walls = new List<Wall>();
            foreach (Element element in elements)
            {
                Wall wall = element as Wall;
                if (wall == null && allowStuds && new StudSelectionFilter().AllowElement(element))
                    wall = doc.GetElement(StudInfo.GetStudInfo(element).HostUniqueId) as Wall;
                if (wall != null && walls.All(w => w.Id != wall.Id))
                    walls.Add(wall);
            }
            return walls.Select(w => new WallAndFrames(w, new TotalFrame(w).GetBeams(doc, null, null)))
                .Where(h => !onlyFramedHosts || h.Frames.Count > 0).ToList();
        }

        class WallOrStudSelectionFilter : StudSelectionFilter
        {
            readonly bool _allowStuds;

            public WallOrStudSelectionFilter(bool allowStuds)
            {
                _allowStuds = allowStuds;
            }

            public override bool AllowElement(Element element) => element is Wall || (_allowStuds && base.AllowElement(element));
        }
    }
}

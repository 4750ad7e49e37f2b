using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The framing of one host: the members whose stud info names it.
    /// </summary>
    public class TotalFrame
    {
        public TotalFrame(Element host)
        {
            Host = host;
        }

        public Element Host { get; }

        /// <summary>
        /// The frame's members of the given stud types (all types when null), looked for among the
        /// given members, or in the whole document when those are null.
        /// </summary>
        public List<FamilyInstance> GetBeams(Document doc, List<StudType> studTypes, IEnumerable<FamilyInstance> candidates)
        {
            candidates = candidates ?? new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>();
            return candidates.Where(beam =>
            {
                StudInfo info = StudInfo.GetStudInfo(beam);
                return info != null && info.HostUniqueId == Host.UniqueId && (studTypes == null || studTypes.Contains(info.StudType));
            }).ToList();
        }
    }
}

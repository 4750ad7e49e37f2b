using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Mark values written onto a framing member.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; }
        public string WoodGrade { get; set; }

        /// <summary>
        /// Writes the mark, and the wood grade only when asked.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", WoodGrade);
        }
    }
}

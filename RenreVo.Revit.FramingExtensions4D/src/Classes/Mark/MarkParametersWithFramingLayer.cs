/*
 * Extends the mark parameters with Framing and Framing Layer text values. Apply writes these two
 * values onto a Revit element and then applies the inherited mark values.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParametersWithFramingLayer : MarkParameters
    {
        public string Framing { get; set; }
        /// <summary>
        /// FramingLayer starts as an empty string, while Framing starts as null.
        /// </summary>
        public string FramingLayer { get; set; } = "";

        public MarkParametersWithFramingLayer()
        {
        }

        /// <summary>
        /// The two values are written before base.Apply, which receives the same element and
        /// applyFmWoodGrade flag.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
            FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
            base.Apply(element, applyFmWoodGrade);
        }
    }
}

/*
 * Pairs a TotalFrame with a Revit Document, both set once at construction, and collects the
 * frame's family instances for a fixed list of stud types by passing that document and list to the
 * frame's GetBeams.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Wpf.Extensions;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Common;
using RenreVo.Geometry;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame _frame;
        private readonly Document _doc;

        /// <summary>
        /// Both references are stored as given, for use by GetBeamsToNulify.
        /// </summary>
        public NulifyBuildInPlaceParameters(TotalFrame frame,Document doc)
        {
            _frame = frame;
            _doc = doc;
        }

        public void SetBuildInPlaceToFalse()
        {


        }

        private List<FamilyInstance> GetBeamsToNulify()
        {
            
            // The list names nine stud types, and the third argument is passed as null; whatever
            // GetBeams returns is handed back directly.
            return _frame.GetBeams(_doc,new List<StudType>()
            {
                StudType.VerticalStud,
                StudType.RidgeStud,
                StudType.TopCover,
                StudType.BottomPad,
                StudType.TopCrippleStud,
                StudType.TopCrippleRidgeStud,
                StudType.BottomCripleStud,
                StudType.BottomTrimmerStud,
                StudType.TopTrimmerStud
            }, null);
        }
    }
}

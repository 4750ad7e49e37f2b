/*
 * Groups three nested enumerations inside an internal class that has no state or logic of its own
 * beyond an empty constructor.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RenreVo.Common;
using RenreVo.ElementExtentions;
using RenreVo.ElementUtils;
using RenreVo.Geometry;
using RenreVo.Utilities;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace RenreVo.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }

        /// <summary>
        /// Only None has an explicit value; each later member takes the previous value plus one, so
        /// RoomNumbering is 10 and ExplodeWall is 26, and inserting or reordering a member shifts
        /// every value after it along with the numbered markers.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            // move view to the selected elements
            AdjustView,
            // allow the user to pick elements
            PickElement,
            // show configuaration dialog
            Configuration,
            // analise areas
            AnalyseAreas,
            ChooseCategory,
            Changed,
            // analyse quantities
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            // 10
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            // back to Energy Dashboard
            BackToEnergy,
            CalculateThermalLossParameters,
            // loading is in progress
            Loading,
            ReplaceWindowWithWindow,
            // 18
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            // 22
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }

        /// <summary>
        /// With no explicit values, Normal is 0 and is therefore the default of an unassigned
        /// WorkMode field.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }

        /// <summary>
        /// Being private, this enum can be used only inside FormElementsBid; None is 0 and so is
        /// the default value.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }
    }
}

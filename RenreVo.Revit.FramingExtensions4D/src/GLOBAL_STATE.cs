using Autodesk.Revit.DB.Structure;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RenreVo.Revit.FramingExtensions4D
{
    /// <summary>
    /// State of the running framing tool.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static StructuralMaterialType CurrentStructuralMaterialType = StructuralMaterialType.Wood;

        /// <summary>
        /// Folder of the settings that all framing tools share.
        /// </summary>
        public static string CommonSettingFolderName = "Common Settings";

        public static StructuralMaterialType GetCurrentStructuralMaterialType() => CurrentStructuralMaterialType;

        /// <summary>
        /// Host the running tool frames: walls, floors or roofs.
        /// </summary>
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.Frame;

        public static bool IsRoof() => FRAME_HOST_TYPE == FrameHostType.RoofFrame;

        public static bool IsSteelTool() => GetCurrentStructuralMaterialType() == StructuralMaterialType.Steel;

        public static bool IsConcreteTool() => GetCurrentStructuralMaterialType() == StructuralMaterialType.Concrete;

        /// <summary>
        /// The host in words, for captions such as "Floor Framing".
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.FloorFrame:
                    return "Floor";
                case FrameHostType.RoofFrame:
                    return "Roof";
                default:
                    return "Wall";
            }
        }
    }
}

using Autodesk.Revit.DB.Structure;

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
    }
}

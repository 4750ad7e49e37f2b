using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D
{
    /// <summary>
    /// Settings and caches shared by the framing tools.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Framing member types (beams) of the current document.
        /// </summary>
        public static List<FamilySymbol> GlobalBeamsCache = new List<FamilySymbol>();

        /// <summary>
        /// Detail item types of the current document.
        /// </summary>
        public static List<FamilySymbol> GlobalDetailsStatic = new List<FamilySymbol>();

        /// <summary>
        /// Shows every node and tab of the configuration trees, whatever the host or tool.
        /// </summary>
        public static bool OPEN_ALL_TREE;
    }
}

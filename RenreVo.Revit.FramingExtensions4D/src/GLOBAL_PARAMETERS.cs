using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D
{
    /// <summary>
    /// Fixed parameters of this build of the framing tools.
    /// </summary>
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// Category ids (as numbers) that framing members may have.
        /// </summary>
        public static readonly List<long> allowedCategoriesInt = new List<long>
        {
            (long)BuiltInCategory.OST_StructuralFraming,
            (long)BuiltInCategory.OST_StructuralColumns,
            (long)BuiltInCategory.OST_GenericModel,
        };

        /// <summary>
        /// True in the truss build, which keeps all its settings in its own application-data folder.
        /// </summary>
        public static bool IsTruss = false;

        /// <summary>
        /// Subfolder that groups this build's configurations.
        /// </summary>
        public static string CONF_PREFIX = "Wall";
    }
}

using Autodesk.Revit.DB;

namespace RenreVo.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The id's value, whether the host keeps it as an int or a long.
        /// </summary>
        public static long IntOrLong(this ElementId id) => id.Value;
    }
}

using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Sets the element's parameter of that name; an absent or read-only parameter is left alone.
        /// </summary>
        public static bool SetParameterValue(Element element, string parameterName, string value)
        {
            Parameter parameter = element.LookupParameter(parameterName);
            return parameter != null && !parameter.IsReadOnly && parameter.Set(value);
        }
    }
}

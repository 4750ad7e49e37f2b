using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The document the smart details tool works on.
    /// </summary>
    public static class DetailSettings
    {
        public static Document doc;
    }
}

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public static class SmartDetailsToolTypeExtensions
    {
        public static bool IsSmartDetails(this SmartDetailsToolType toolType)
        {
            return toolType == SmartDetailsToolType.SmartDetails;
        }
    }
}

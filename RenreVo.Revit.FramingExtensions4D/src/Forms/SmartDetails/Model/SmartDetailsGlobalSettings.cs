namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// Settings shared by the smart details windows while a tool runs.
    /// </summary>
    public static class SmartDetailsGlobalSettings
    {
        public static SmartDetailsToolType SmartDetailsToolType { get; set; } = SmartDetailsToolType.SmartDetails;
    }
}

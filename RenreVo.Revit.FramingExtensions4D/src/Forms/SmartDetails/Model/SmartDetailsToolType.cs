namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The smart details tool that runs: details placed along lines, or details placed at points.
    /// </summary>
    public enum SmartDetailsToolType
    {
        SmartDetails,
        SmartPointDetails
    }
}

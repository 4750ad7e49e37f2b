namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// Settings of the cripple studs above an opening.
    /// </summary>
    public class TopCrippleSettings
    {
        public bool CreateTopCripples { get; set; } = true;
        public double Spacing { get; set; }
    }
}

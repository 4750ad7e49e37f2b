namespace RenreVo.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a tab and its value.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}

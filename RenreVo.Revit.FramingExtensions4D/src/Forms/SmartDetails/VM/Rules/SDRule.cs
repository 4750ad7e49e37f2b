namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A smart details rule, the rule an intersection search is made for.
    /// </summary>
    public class SDRule
    {
    }
}

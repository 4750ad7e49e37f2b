namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides whether an opening's curve is framed.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c);
    }
}

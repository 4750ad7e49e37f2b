namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public enum MainElementSide
    {
        Front,
        Side,
        Back
    }
}

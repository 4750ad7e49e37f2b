namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The categories whose types a smart detail can place; the fitting categories take a fitting
    /// part type.
    /// </summary>
    public enum SelectCategory
    {
        GenericModel,
        DetailComponents,
        DuctFittings,
        PipeFittings,
        FabricationDuctwork
    }
}

namespace RenreVo.Revit.FramingExtensions4D.Classes.CNC.NailingTable
{
    /// <summary>
    /// How the CNC machine nails the part or the sheathing.
    /// </summary>
    public class CncNailingSettings
    {
    }
}

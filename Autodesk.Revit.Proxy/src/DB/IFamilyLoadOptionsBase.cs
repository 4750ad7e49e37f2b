namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// The family load options that a family load is given, whatever side implements them.
    /// </summary>
    internal interface IFamilyLoadOptionsBase
    {
    }
}

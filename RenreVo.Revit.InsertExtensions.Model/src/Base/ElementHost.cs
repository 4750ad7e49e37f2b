using Autodesk.Revit.DB;

namespace RenreVo.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that inserts are placed on.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}

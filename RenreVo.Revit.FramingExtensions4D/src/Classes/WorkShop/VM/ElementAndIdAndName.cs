using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// An entry of a type list: the element (null for the "None" entry), its id and the name shown.
    /// </summary>
    public class ElementAndIdAndName
    {
        public ElementAndIdAndName(Element element, ElementId id, string name)
        {
            Elem = element;
            Id = id;
            Name = name;
        }

        public Element Elem { get; }
        public ElementId Id { get; }
        public string Name { get; }
    }
}

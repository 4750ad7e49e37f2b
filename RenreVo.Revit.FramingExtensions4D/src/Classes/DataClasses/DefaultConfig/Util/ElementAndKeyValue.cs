/*
 * Pairs a Revit Element with a KeyValue in two public, mutable fields that the constructor fills
 * without checking either argument.
 */
using Autodesk.Revit.DB;
using RenreVo.ElementExtentions.StorageClasses;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element; KeyValue = keyValue;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace RenreVo.ElementUtils
{
    public static class CollectorUtils
    {
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type) =>
            new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
    }
}

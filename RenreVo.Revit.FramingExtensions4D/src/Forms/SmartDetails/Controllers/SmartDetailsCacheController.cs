using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// The element types of the document by category, read once per document and category and kept
    /// for the next lists.
    /// </summary>
    public static class SmartDetailsCacheController
    {
        private static readonly Dictionary<(Document, BuiltInCategory), List<ElementAndIdAndName>> Cache =
            new Dictionary<(Document, BuiltInCategory), List<ElementAndIdAndName>>();

        /// <summary>
        /// All the types of the categories, in name order per category; without the cache the
        /// document is read again and the cache renewed.
        /// </summary>
        public static List<ElementAndIdAndName> GetNonFilteredElementsByCategory(Document doc, List<BuiltInCategory> categories, bool useCache)
        {
            var result = new List<ElementAndIdAndName>();
            foreach (var category in categories)
            {
                if (!useCache || !Cache.TryGetValue((doc, category), out var types))
                {
                    types = new FilteredElementCollector(doc)
                        .OfClass(typeof(ElementType))
                        .Where(e => e.Category?.BuiltInCategory == category)
                        .OrderBy(e => e.Name)
                        .Select(e => new ElementAndIdAndName(e, e.Id, e.Name))
                        .ToList();
                    Cache[(doc, category)] = types;
                }
                result.AddRange(types);
            }
            return result;
        }
    }
}

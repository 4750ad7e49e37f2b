// Stand-in for the CAD host's API: an element category, whose id is the built-in category's value.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
            Id = new ElementId((long)builtInCategory);
        }

        public ElementId Id { get; }
        public BuiltInCategory BuiltInCategory { get; }

        public static Category GetCategory(Document document, BuiltInCategory categoryId) => new Category(categoryId);
    }
}

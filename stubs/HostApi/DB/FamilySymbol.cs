// Stand-in for the CAD host's API: a family type loaded in the document (the stand-in creates it directly).
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document, string familyName, string name, BuiltInCategory category) : base(document)
        {
            FamilyName = familyName;
            Name = name;
            Category = Category.GetCategory(document, category);
        }

        public string FamilyName { get; }
    }
}

// Stand-in for the CAD host's API: a family type loaded in the document (the stand-in creates it directly).
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document, string familyName, string name, BuiltInCategory category) : base(document)
        {
            FamilyName = familyName;
            Name = name;
            Category = Category.GetCategory(document, category);
        }

        public string FamilyName { get; }

        /// <summary>Stand-in only: a type of a loaded family.</summary>
        public FamilySymbol(Document document, Family family, string name, BuiltInCategory category) : this(document, family.Name, name, category)
        {
            Family = family;
        }

        public Family Family { get; }

        public PartType GetPartType() => Family?.PartType ?? PartType.Undefined;
    }
}

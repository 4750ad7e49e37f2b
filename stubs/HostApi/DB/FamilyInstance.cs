// Stand-in for the CAD host's API: a placed instance of a family type, of its type's category.
namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
        internal FamilyInstance(Document document, FamilySymbol symbol, Location location) : base(document)
        {
            Symbol = symbol;
            Category = symbol.Category;
            Name = symbol.Name;
            Location = location;
        }

        public FamilySymbol Symbol { get; }
    }
}

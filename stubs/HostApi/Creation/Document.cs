// Stand-in for the CAD host's API: the creation side of a document: places family instances, creates annotation elements.
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            if (references.Size < 2)
                throw new Autodesk.Revit.Exceptions.ArgumentException("A dimension needs at least two references.");
            return new Dimension(_document, view, references, dimensionType);
        }

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, StructuralType structuralType) =>
            new FamilyInstance(_document, symbol, new LocationPoint(location));
    }
}

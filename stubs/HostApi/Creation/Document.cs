// Stand-in for the CAD host's API: creates annotation elements in a document.
using Autodesk.Revit.DB;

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
            return new Dimension(_document, view, line, references, dimensionType);
        }
    }
}

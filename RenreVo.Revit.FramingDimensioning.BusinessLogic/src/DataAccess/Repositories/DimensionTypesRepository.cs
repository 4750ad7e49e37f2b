using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The dimension styles of a document, by id.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}

// Stand-in for the CAD host's API: a loaded family, placed in one way and, for fittings, of one part type.
namespace Autodesk.Revit.DB
{
    public class Family : Element
    {
        /// <summary>Stand-in only: the host loads families from files.</summary>
        public Family(Document document, string name, FamilyPlacementType placementType, PartType partType = PartType.Undefined) : base(document)
        {
            Name = name;
            FamilyPlacementType = placementType;
            PartType = partType;
        }

        public FamilyPlacementType FamilyPlacementType { get; }

        internal PartType PartType { get; }
    }
}

// Stand-in for the CAD host's API: how the instances of a family are placed.
namespace Autodesk.Revit.DB
{
    public enum FamilyPlacementType
    {
        Invalid = -1,
        OneLevelBased,
        OneLevelBasedHosted,
        TwoLevelsBased,
        ViewBased,
        WorkPlaneBased,
        CurveBased,
        CurveBasedDetail,
        CurveDrivenStructural,
        Adaptive
    }
}

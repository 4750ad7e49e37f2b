// Stand-in for the CAD host's API: the states of a transaction.
namespace Autodesk.Revit.DB
{
    public enum TransactionStatus
    {
        Started = 1,
        Committed = 3,
    }
}

// Stand-in for the CAD host's API: thrown when the document is changed outside a transaction.
namespace Autodesk.Revit.Exceptions
{
    public class ModificationOutsideTransactionException : ApplicationException
    {
        public ModificationOutsideTransactionException(string message) : base(message) { }
    }
}

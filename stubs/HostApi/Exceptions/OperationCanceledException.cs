// Stand-in for the CAD host's API: thrown when the user cancels a pick.
namespace Autodesk.Revit.Exceptions
{
    public class OperationCanceledException : ApplicationException
    {
        public OperationCanceledException(string message) : base(message) { }
    }
}

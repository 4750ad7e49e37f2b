// Stand-in for the CAD host's API: the base of the exceptions its calls throw.
namespace Autodesk.Revit.Exceptions
{
    public class ApplicationException : System.ApplicationException
    {
        public ApplicationException(string message) : base(message) { }
    }
}

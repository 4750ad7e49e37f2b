// Stand-in for the CAD host's API: what the host hands to a command it runs.
namespace Autodesk.Revit.UI
{
    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
        }

        public UIApplication Application { get; }
    }
}

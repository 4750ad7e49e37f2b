// Stand-in for the CAD host's API: a field of a schema being built.
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class FieldBuilder
    {
        public FieldBuilder SetDocumentation(string documentation) => this;
    }
}

// Stand-in for the CAD host's API: a text or number parameter of an element.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        string _value;
        double _number;

        public Parameter(string name, bool isReadOnly = false)
        {
            Name = name;
            IsReadOnly = isReadOnly;
        }

        public string Name { get; }
        public bool IsReadOnly { get; }

        public string AsString() => _value;

        public bool Set(string value)
        {
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The parameter is read-only.");
            _value = value;
            return true;
        }

        public double AsDouble() => _number;

        public bool Set(double value)
        {
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The parameter is read-only.");
            _number = value;
            return true;
        }
    }
}

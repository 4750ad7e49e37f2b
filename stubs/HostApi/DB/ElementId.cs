// Stand-in for the CAD host's API: the id of an element in a document.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public static ElementId InvalidElementId => new ElementId(-1);

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();

        public static bool operator ==(ElementId a, ElementId b) => ReferenceEquals(a, b) || (a is object && a.Equals(b));
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }
}

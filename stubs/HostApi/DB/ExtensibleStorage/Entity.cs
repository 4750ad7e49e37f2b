// Stand-in for the CAD host's API: the data of one schema stored on an element; map fields are copied in and out.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Entity
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Entity() { }

        public Entity(Schema schema)
        {
            Schema = schema;
        }

        internal Entity(Entity other)
        {
            Schema = other.Schema;
            foreach (var pair in other._values)
                _values[pair.Key] = Copy(pair.Value);
        }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;

        public FieldType Get<FieldType>(string fieldName)
        {
            CheckField(fieldName);
            if (_values.TryGetValue(fieldName, out var value))
                return (FieldType)Copy(value);
            return typeof(FieldType) == typeof(IDictionary<string, string>) ? (FieldType)(object)new Dictionary<string, string>() : default;
        }

        public void Set<FieldType>(string fieldName, FieldType value)
        {
            CheckField(fieldName);
            _values[fieldName] = Copy(value);
        }

        void CheckField(string fieldName)
        {
            if (Schema == null || !Schema.FieldNames.Contains(fieldName))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The schema has no field " + fieldName + ".");
        }

        static object Copy(object value) =>
            value is IDictionary<string, string> map ? new Dictionary<string, string>(map) : value;
    }
}

// Stand-in for the CAD host's API: builds a schema and registers it on Finish.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        readonly Guid _guid;
        readonly List<string> _fieldNames = new List<string>();

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public SchemaBuilder SetReadAccessLevel(AccessLevel accessLevel) => this;
        public SchemaBuilder SetWriteAccessLevel(AccessLevel accessLevel) => this;
        public SchemaBuilder SetVendorId(string vendorId) => this;
        public SchemaBuilder SetDocumentation(string documentation) => this;
        public SchemaBuilder SetSchemaName(string schemaName) => this;

        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType)
        {
            _fieldNames.Add(fieldName);
            return new FieldBuilder();
        }

        public Schema Finish()
        {
            var schema = new Schema(_guid, _fieldNames);
            Schema.Register(schema);
            return schema;
        }
    }
}

// Stand-in for the CAD host's API: a data schema, registered in memory under its GUID once built.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        static readonly Dictionary<Guid, Schema> Registered = new Dictionary<Guid, Schema>();

        internal Schema(Guid guid, IEnumerable<string> fieldNames)
        {
            GUID = guid;
            FieldNames = new HashSet<string>(fieldNames);
        }

        public Guid GUID { get; }
        internal HashSet<string> FieldNames { get; }

        public static Schema Lookup(Guid guid) => Registered.TryGetValue(guid, out var schema) ? schema : null;

        internal static void Register(Schema schema)
        {
            if (Registered.ContainsKey(schema.GUID))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A schema with this GUID already exists.");
            Registered.Add(schema.GUID, schema);
        }
    }
}

/*
 * Defines and retrieves a Revit extensible-storage schema, identified by a fixed GUID, that holds
 * one string-to-string map field. GetSchema only looks the schema up, while GetOrCreateSchema
 * builds it on first use. Both return null if the lookup or build throws.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace RenreVo.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    public static class AssemblyPersistance
    {
        #region Private fields

        /// <summary>
        /// Both lookup and creation use this GUID, so a schema built here is found by later
        /// lookups.
        /// </summary>
        private static Guid _schemaGuid = new Guid("0C881CE1-1CD3-4ACE-B67D-F0203F4CD53E");

        private const string _schemaName = "tools4Revit_SmartAssembliesInfo";
        private const string _documentation = "Schema for Smart Assemblies tool information.";
        private const string _fieldName = "Info";
        private const string _configurationFieldName = "Configuration";

        #endregion

        #region Public Properties

        public static string FieldName { get => _fieldName; }
        public static string ConfigurationFieldName { get => _configurationFieldName; }

        #endregion

        #region Static methods

        private static Schema CreateSchema()
        {
            var schemaBuilder = new SchemaBuilder(_schemaGuid);

            // Public read and write access lets any add-in read and write entities of this schema.
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
            schemaBuilder.SetVendorId("AGAC");
            schemaBuilder.SetSchemaName(_schemaName);
            schemaBuilder.SetDocumentation(_documentation);
            // Entities store a dictionary of string keys and values under FieldName.
            schemaBuilder.AddMapField(_fieldName, typeof(string), typeof(string))
                .SetDocumentation(_documentation);
            
            return schemaBuilder.Finish();
        }

        public static Schema GetSchema()
        {
            try
            {
                return Schema.Lookup(_schemaGuid);
            }
            catch (Exception)
            { }
            // Reached only when Lookup throws, so callers must handle null.
            return null;
        }

        public static Schema GetOrCreateSchema()
        {
            try
            {
                Schema _schema = Schema.Lookup(_schemaGuid);
                // Null means the schema is not yet registered, so it is built here once and found
                // by later calls.
                if (_schema == null)
                {
                    _schema = CreateSchema();
                }
                return _schema;
            }
            catch (Exception)
            { }
            return null;
        }

        #endregion
    }
}

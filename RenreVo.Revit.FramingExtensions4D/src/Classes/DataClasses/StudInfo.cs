using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// What a framing member stores about itself: its role and the host it frames, kept in the
    /// element's extensible storage.
    /// </summary>
    public class StudInfo
    {
        static readonly Guid SchemaGuid = new Guid("6E3B0A54-8C1F-4D2A-9B7E-2F41C5D8A903");
        const string FieldName = "Info";

        public StudType StudType { get; set; }
        public string HostUniqueId { get; set; }

        public static bool HasStudInfo(FamilyInstance element) => GetStudInfo(element) != null;

        /// <summary>
        /// Null when the element stores no stud info.
        /// </summary>
        public static StudInfo GetStudInfo(Element element)
        {
            var schema = Schema.Lookup(SchemaGuid);
            var entity = schema == null ? null : element.GetEntity(schema);
            if (entity == null || !entity.IsValid())
                return null;
            var values = entity.Get<IDictionary<string, string>>(FieldName);
            return new StudInfo
            {
                StudType = (StudType)Enum.Parse(typeof(StudType), values[nameof(StudType)]),
                HostUniqueId = values[nameof(HostUniqueId)],
            };
        }

        /// <summary>
        /// Stores this info on the element; needs an open transaction.
        /// </summary>
        public void SetStudInfo(Element element)
        {
            var schema = Schema.Lookup(SchemaGuid);
            if (schema == null)
            {
                var builder = new SchemaBuilder(SchemaGuid);
                builder.SetSchemaName("FramingStudInfo");
                builder.AddMapField(FieldName, typeof(string), typeof(string));
                schema = builder.Finish();
            }
            var entity = new Entity(schema);
            entity.Set<IDictionary<string, string>>(FieldName, new Dictionary<string, string>
            {
                { nameof(StudType), StudType.ToString() },
                { nameof(HostUniqueId), HostUniqueId },
            });
            element.SetEntity(entity);
        }
    }
}

/*
 * Builds placeholder parameter entries for selection lists, each tagged with one of three fixed
 * identifier strings, and lets callers recognize those entries later by comparing a uid string
 * against the same identifiers. Captions are looked up through TranslationUtilities by key, with
 * bracketed English text passed alongside.
 */
using RenreVo.BimCore.Models.Parameters;
using RenreVo.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// Identifier strings shared by the constructors and the uid checks below; an entry is
        /// recognized only if its Uid equals one of these exactly.
        /// </summary>
        public static string ByConfigParamGuid               = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid           = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid     = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            var byConfigParamInfo       = new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));

            return byConfigParamInfo;
        }

        /// <summary>
        /// Uses the same caption key and identifier as ConstructCreateSharedParamParameterInfo, so
        /// both list types show a matching entry.
        /// </summary>
        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            var createSharedParamParamInfo          = new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));

            return createSharedParamParamInfo;
        }

        /// <summary>
        /// Same entry in the ElementExtentions type, flagged Virtual and given StorageType.None.
        /// </summary>
        public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            var createSharedParamParameterInfo      = new ElementExtentions.ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual = true,
                Uid =  CreateSharedParamGuid
            };

            return createSharedParamParameterInfo;
        }

        /// <summary>
        /// Describes a read-only integer parameter with source BuildIn, keyed by the calculated
        /// sort mark identifier so IsCalculatedSortMarkParamGuid recognizes it.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            var sortMarkNumberParameterData         = new ParamInfo
            {
                Uid                                 = CalculatedSortMarkParamGuid,
                Name                                = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source                              = BimCore.Enums.ParameterSource.BuildIn,
                ParamStorageType                    = StorageType.Integer,
                IsReadOnly                          = true
            };

            return sortMarkNumberParameterData;
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lower-case copy of a GUID returns false,
        /// as does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid)                       { return uid == ByConfigParamGuid; }
        public static bool IsCreateSharedParamGuid(this string uid)               { return uid == CreateSharedParamGuid; }
        public static bool IsCalculatedSortMarkParamGuid(this string uid)         { return uid == CalculatedSortMarkParamGuid; }
    }
}

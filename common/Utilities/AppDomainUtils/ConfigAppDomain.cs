using System;

namespace RenreVo.Utilities.AppDomainUtils
{
    /// <summary>
    /// Settings of the suite by key, held in the application domain the host runs it in, so every
    /// tool loaded there reads what another has set.
    /// </summary>
    public static class ConfigAppDomain
    {
        public static string GetValue(string key, string defaultValue)
        {
            return AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
        }

        public static void SetValue(string key, string value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        /// <summary>
        /// The wood framing CLT and smart documentation products are the ones that name a
        /// sub-product folder.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            return !string.IsNullOrEmpty(GetValue("ApplicationData_SubProductE57CLT", ""));
        }
    }
}

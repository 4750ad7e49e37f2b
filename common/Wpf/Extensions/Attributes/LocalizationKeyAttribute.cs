using System;

namespace RenreVo.Wpf.Extensions.Attributes
{
    /// <summary>
    /// Names the localization key of an enum member's caption, with the text used when the key has none.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizationKeyAttribute : Attribute
    {
        public LocalizationKeyAttribute(string key, string defaultText)
        {
            Key = key;
            DefaultText = defaultText;
        }

        public string Key { get; }
        public string DefaultText { get; }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RenreVo.ElementExtentions.StorageClasses;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept by key, each value written as XML, so that the whole stays serializable.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<KeyValue> SerializedSettings { get; set; } = new List<KeyValue>();

        /// <summary>
        /// Writes the value under the key, replacing what the key held.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            SerializedSettings.RemoveAll(s => s.Key == key);
            SerializedSettings.Add(new KeyValue { Key = key, Value = writer.ToString() });
        }
    }
}

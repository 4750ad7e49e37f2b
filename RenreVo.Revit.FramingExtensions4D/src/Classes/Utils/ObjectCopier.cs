using System.IO;
using System.Xml.Serialization;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ObjectCopier
    {
        /// <summary>
        /// A deep copy made through XML serialization, so only what serializes is copied; null
        /// gives null.
        /// </summary>
        public static T CloneXML<T>(T source) where T : class
        {
            if (source == null)
                return null;
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, source);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}

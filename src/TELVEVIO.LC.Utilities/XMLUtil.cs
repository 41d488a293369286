using System.IO;
using System.Xml.Serialization;

namespace TELVEVIO.LC.Utilities
{
    /// <summary>
    /// XML serialization helpers.
    /// </summary>
    public static class XMLUtil
    {
        /// <summary>
        /// Deserializes an object of type T from XML text.
        /// </summary>
        public static T DeserializeXmlContent<T>(string content)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(content))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}

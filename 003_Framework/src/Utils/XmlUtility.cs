/*
 * Builds a T from an XML string with XmlSerializer, reading through a StringReader that is
 * disposed after the call.
 */
using System.IO;
using System.Xml.Serialization;

namespace Framework.Utils
{
    public static class XmlUtility
    {
        public static T ToEntity<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}

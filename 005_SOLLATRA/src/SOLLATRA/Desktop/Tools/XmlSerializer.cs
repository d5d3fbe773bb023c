/*
 * Turns an object of type T into XML bytes and back with the framework XmlSerializer, creating a
 * new one per call. The class name shadows the framework's, hence the full names.
 */
using System.IO;

namespace SOLLATRA.Desktop.Tools
{
    public class XmlSerializer : ISerializer
    {
        public byte[] Serialize<T>(T request)
        {
            using (var stream = new MemoryStream())
            {
                new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(stream, request);
                return stream.ToArray();
            }
        }

        public T DeSerialize<T>(byte[] response)
        {
            using (var stream = new MemoryStream(response))
                return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(stream);
        }
    }
}

// Stand-in for the maker's library Telririo.Base.Serializer, which no registry serves:
// the members the model's serializer calls, done with System.Xml.Serialization.XmlSerializer.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Telririo.Base.Serializer
{
    public interface IBaseXmlSerializer
    {
        object Read(Type type, string path);

        T ReadStream<T>(Stream stream);

        void Write(object obj, Type type, string path);

        byte[] ObjectToByteArray(object obj, Type type);
    }

    public static class SerializerFactory
    {
        public static IBaseXmlSerializer GetXmlSerializer()
        {
            return new BaseXmlSerializer();
        }

        private sealed class BaseXmlSerializer : IBaseXmlSerializer
        {
            public object Read(Type type, string path)
            {
                using (var stream = File.OpenRead(path))
                {
                    return new XmlSerializer(type).Deserialize(stream);
                }
            }

            public T ReadStream<T>(Stream stream)
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }

            public void Write(object obj, Type type, string path)
            {
                File.WriteAllBytes(path, ObjectToByteArray(obj, type));
            }

            public byte[] ObjectToByteArray(object obj, Type type)
            {
                using (var stream = new MemoryStream())
                {
                    using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    {
                        new XmlSerializer(type).Serialize(writer, obj);
                    }
                    return stream.ToArray();
                }
            }
        }
    }
}

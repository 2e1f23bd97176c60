/*
 * Turns objects into indented UTF-8 XML text with XmlSerializer and back again, and saves or loads
 * that text as a whole file. SerializeObject feeds CreateXML, and LoadXML feeds DeSerializeObject;
 * both sides must pass the same type.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 对象与 XML 文本互转，并读写 XML 文件（登录记录 vrcheck.xml）
    /// </summary>
    public static class DataSerializer
    {
        public static string SerializeObject(object obj, Type type)
        {
            using (var stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the decoded string starts with
                // the XML declaration rather than a BOM character.
                using (var writer = new XmlTextWriter(stream, new UTF8Encoding(false)) { Formatting = Formatting.Indented })
                {
                    // The writer is disposed before the stream is read, which flushes its buffered
                    // output into the stream.
                    new XmlSerializer(type).Serialize(writer, obj);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// 文本不是该类型的 XML 时抛 InvalidOperationException
        /// </summary>
        public static object DeSerializeObject(string xml, Type type)
        {
            using (var reader = new StringReader(xml))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        public static void CreateXML(string path, string data)
        {
            // Overwrites any existing file, again without a BOM.
            File.WriteAllText(path, data, new UTF8Encoding(false));
        }

        public static string LoadXML(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}

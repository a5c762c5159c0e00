/*
 * Writes an object of type T to a file as indented XML and reads one back, building an
 * XmlSerializer for T in each direction, so a file written by Serialize should be read back with
 * the same T.
 */
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace Alredor.Ssm.Sdk.Util.Serializers
{
    public static class XmlSerializerUtility
    {
        /// <summary>
        /// Serializes the specified data to serialize.
        /// </summary>
        /// <param name="dataToSerialize">The data to serialize.</param>
        /// <param name="filePath">The file path.</param>
        public static void Serialize<T>(T dataToSerialize, string filePath)
        {
            try
            {
                // FileMode.Create replaces any existing file, so earlier content is lost.
                using (Stream writer = File.Open(filePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    XmlSerializer xmlize = new XmlSerializer(typeof(T));

                    // The text is encoded with Encoding.Default, not a fixed encoding.
                    System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(writer, Encoding.Default);
                    xtw.Formatting = System.Xml.Formatting.Indented;

                    xmlize.Serialize(xtw, dataToSerialize);
                    // Closing the XML writer flushes its buffered output before the using block
                    // disposes the stream.
                    xtw.Close();
                }
            }
            catch
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Deserializes the specified file path.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public static T Deserialize<T>(string filePath)
        {
            try
            {
                XmlSerializer xmlize = new XmlSerializer(typeof(T));
                T dataToDeserialize;

                // FileMode.Open throws when the file does not exist.
                using (Stream reader = File.Open(filePath, FileMode.Open, FileAccess.Read))
                {
                    dataToDeserialize = (T)xmlize.Deserialize(reader);
                }

                return dataToDeserialize;
            }
            catch
            {
                throw;
            }
        }
    }
}

/*
 * Deep-copies an object by binary-serializing it into an in-memory stream and reading it straight
 * back.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Alredor.Ssm.Sdk.Util.ExtensionMethods
{
    public static class CopyExtension
    {
        public static T DeepCopy<T>(this T objectToCopy)
        {
            MemoryStream m = new MemoryStream();
            BinaryFormatter b = new BinaryFormatter();
            b.Serialize(m, objectToCopy);
            // The stream must be rewound after writing, or Deserialize would start at its end and
            // find no data.
            m.Position = 0;
            T copiedObject = (T)b.Deserialize(m);
            m.Close();
            m.Dispose();
            return copiedObject;
        }
    }
}

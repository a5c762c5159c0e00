/*
 * Exercises XmlSerializerUtility against temporary files: a write over existing content, a
 * write-then-read round trip, and a read of a path that does not exist.
 */
using System.IO;
using Alredor.Ssm.Sdk.Util.Serializers;
using Xunit;

namespace Alredor.Ssm.Sdk.Util.Tests
{
    public class XmlSerializerUtilityTests
    {
        public class Item
        {
            public string Name { get; set; }
        }

        [Fact]
        public void SerializeReplacesLongerFileWithIndentedXml()
        {
            string path = Path.GetTempFileName();
            // Prefill the file with 10000 characters, far longer than the XML, so any old bytes
            // left behind would break the EndsWith check below.
            File.WriteAllText(path, new string('x', 10000));
            XmlSerializerUtility.Serialize(new Item { Name = "n" }, path);
            string text = File.ReadAllText(path);
            File.Delete(path);
            // Expects a newline plus a two-space indent before the child element.
            Assert.Contains("\n  <Name>n</Name>", text);
            Assert.EndsWith("</Item>", text);
        }

        [Fact]
        public void DeserializeReadsSavedFileBack()
        {
            string path = Path.GetTempFileName();
            XmlSerializerUtility.Serialize(new Item { Name = "n" }, path);
            Item loaded = XmlSerializerUtility.Deserialize<Item>(path);
            File.Delete(path);
            Assert.Equal("n", loaded.Name);
        }

        [Fact]
        public void DeserializeMissingFileThrows()
        {
            // Random name in the temp folder; unlike GetTempFileName, this creates no file.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Assert.Throws<FileNotFoundException>(() => XmlSerializerUtility.Deserialize<Item>(path));
        }
    }
}

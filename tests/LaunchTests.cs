/*
 * Checks that Launch maps to the catalogue XML through XmlSerializer: reading a full catalogue,
 * reading one with no items, and writing a built object back to the exact same text.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace LaunchCentral.Tests
{
    public class LaunchTests
    {
        /// <summary>
        /// Also serves as the expected output of WritesCatalogueShape, so its attribute order and
        /// self-closing Item elements must match what the serializer writes.
        /// </summary>
        private const string Catalogue = "<LaunchItems Dir=\"d\" Url=\"u\"><Encrypted>true</Encrypted>"
            + "<Item fileName=\"a.exe\" friendlyName=\"A\" relativePath=\"p\" />"
            + "<Item fileName=\"b.exe\" friendlyName=\"B\" relativePath=\"q\" /></LaunchItems>";
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(Launch));

        [Fact]
        public void ReadsCatalogue()
        {
            Launch launch = (Launch)_serializer.Deserialize(new StringReader(Catalogue));
            Assert.Equal(new object[] { "d", "u", true }, new object[] { launch.Dir, launch.Url, launch.Encrypted });
            Assert.Equal(new[] { "a.exe A p", "b.exe B q" },
                launch.Items.Select(i => i.fileName + " " + i.friendlyName + " " + i.relativePath));
        }

        [Fact]
        public void ReadsCatalogueWithNoItemsAsEmptyList()
        {
            // Items must come back as an empty collection rather than null when no Item elements
            // appear.
            Launch launch = (Launch)_serializer.Deserialize(new StringReader("<LaunchItems Dir=\"d\" />"));
            Assert.Empty(launch.Items);
        }

        [Fact]
        public void WritesCatalogueShape()
        {
            Launch launch = new Launch { Dir = "d", Url = "u", Encrypted = true };
            // Items already holds a list on a new Launch, since Add is called without assigning
            // one.
            launch.Items.Add(new LaunchItem { fileName = "a.exe", friendlyName = "A", relativePath = "p" });
            launch.Items.Add(new LaunchItem { fileName = "b.exe", friendlyName = "B", relativePath = "q" });
            StringWriter writer = new StringWriter();
            _serializer.Serialize(writer, launch);
            XElement root = XElement.Parse(writer.ToString());
            // XmlSerializer writes xmlns:xsi and xmlns:xsd declarations on the root; removing them
            // lets the text equal Catalogue.
            root.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            Assert.Equal(Catalogue, root.ToString(SaveOptions.DisableFormatting));
        }
    }
}

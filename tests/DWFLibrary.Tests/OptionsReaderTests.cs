/*
 * xUnit tests that run ACADOptionsReader against fresh temporary folders and check the settings
 * file it creates and reads there, then serialize single option sets with XmlSerializer. The
 * reader tests cover a first run writing every set, a second run reading hand-edited values
 * without rewriting the file, the getters choosing the 2012 sets, fallback on a file that is not
 * XML, null results on a parsed file lacking those sets, and the empty-path case. The round-trip
 * tests check both the raw XML text and the values read back.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using DWFGenerator.DWFLibrary.Utils;
using Xunit;

namespace DWFLibrary.Tests
{
    public class OptionsReaderTests
    {
        /// <summary>
        /// Each entry is the expected element name and ID joined by a colon, listed in the same
        /// order as the XmlElement attributes on PublishOptions.Items. FirstUseWritesAllSetsInOrder
        /// compares the whole array, so adding, removing or reordering a set means editing this
        /// list too.
        /// </summary>
        static readonly string[] FileSets =
        {
            "InvR2013Option_2D:DwfOptions.Inventor.R2013.2D", "InvR2013Option_3D:DwfOptions.Inventor.R2013.3D",
            "InvR2012Option_2D:DwfOptions.Inventor.R2012.2D", "InvR2012Option_3D:DwfOptions.Inventor.R2012.3D",
            "InvR2011Option_2D:DwfOptions.Inventor.R2011.2D", "InvR2011Option_3D:DwfOptions.Inventor.R2011.3D",
            "InvR2010Option_2D:DwfOptions.Inventor.R2010.2D", "InvR2010Option_3D:DwfOptions.Inventor.R2010.3D",
            "InvR2009Option_2D:DwfOptions.Inventor.R2009.2D", "InvR2009Option_3D:DwfOptions.Inventor.R2009.3D",
            "ACADCommonPublishOption2013:DwfOptions.AutoCAD.Common2013", "ACADPageSetupOption_AutoCAD2013:DwfOptions.AutoCAD.AutoCAD2013",
            "ACADPageSetupOption_Mechanical2013:DwfOptions.AutoCAD.Mechanical2013",
            "ACADCommonPublishOption2012:DwfOptions.AutoCAD.Common2012", "ACADPageSetupOption_AutoCAD2012:DwfOptions.AutoCAD.AutoCAD2012",
            "ACADPageSetupOption_Mechanical2012:DwfOptions.AutoCAD.Mechanical2012",
            "ACADCommonPublishOption2011:DwfOptions.AutoCAD.Common2011", "ACADPageSetupOption_AutoCAD2011:DwfOptions.AutoCAD.AutoCAD2011",
            "ACADPageSetupOption_Mechanical2011:DwfOptions.AutoCAD.Mechanical2011",
            "ACADCommonPublishOption2010:DwfOptions.AutoCAD.Common2010", "ACADPageSetupOption_AutoCAD2010:DwfOptions.AutoCAD.AutoCAD2010",
            "ACADPageSetupOption_Mechanical2010:DwfOptions.AutoCAD.Mechanical2010",
            "ACADCommonPublishOption2009:DwfOptions.AutoCAD.Common2009", "ACADPageSetupOption_AutoCAD2009:DwfOptions.AutoCAD.AutoCAD2009",
            "ACADPageSetupOption_Mechanical2009:DwfOptions.AutoCAD.Mechanical2009",
        };

        // Writes the option as XML and reads that XML back; returns the written element.
        static XElement RoundTrip<T>(T option, out T read)
        {
            // The serializer is built for the static type T, so the root element carries T's class
            // name, which the round-trip tests assert.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, option);
            // The same written text is parsed twice, once back into an object and once into an
            // XElement, so a test can check both the value that survives and the exact element
            // text, such as "Complete" for the publish mode.
            read = (T)serializer.Deserialize(new StringReader(writer.ToString()));
            return XElement.Parse(writer.ToString());
        }

        static string NewFolder()
        {
            // The GUID in N format is 32 hex digits without hyphens, giving each test its own
            // empty folder so that no test sees another's settings file; the folders are left in
            // place afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "dwflib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void FirstUseWritesAllSetsInOrder()
        {
            string folder = NewFolder();
            // Constructing the reader is enough to create the file; the instance is not kept.
            new ACADOptionsReader(folder);

            XElement root = XDocument.Load(Path.Combine(folder, "Publish Options.xml")).Root;
            Assert.Equal("PublishOptions", root.Name.LocalName);
            // Projecting each child to "name:ID" checks element names, IDs and their order in one
            // comparison; a child without an ID element yields "name:" and fails the match.
            Assert.Equal(FileSets, root.Elements().Select(e => e.Name.LocalName + ":" + (string)e.Element("ID")).ToArray());
            foreach (XElement set in root.Elements())
            {
                Assert.Equal("Medium", (string)set.Element("Facet_Quality"));
                if (set.Name.LocalName.StartsWith("InvR"))
                {
                    // Only the Inventor sets, whose element names start with "InvR", are expected
                    // to write a PublishMode element.
                    Assert.Equal("Complete", (string)set.Element("PublishMode"));
                }
            }
        }

        [Fact]
        public void ExistingFileIsReadAsItStands()
        {
            string folder = NewFolder();
            string file = Path.Combine(folder, "Publish Options.xml");
            // The first reader creates the default file, so the test can edit two values in it and
            // save it before the second reader is built.
            new ACADOptionsReader(folder);
            XDocument document = XDocument.Load(file);
            XElement common = document.Root.Element("ACADCommonPublishOption2012");
            common.Element("LogFilePath").Value = "/var/log/publish.log";
            document.Root.Element("ACADPageSetupOption_Mechanical2012").Element("WhatToPlot").Value = "Extents";
            document.Save(file);
            // Captured after the save, so the final comparison shows that the second reader left
            // the edited file byte for byte as it was.
            byte[] edited = File.ReadAllBytes(file);

            ACADOptionsReader reader = new ACADOptionsReader(folder);

            Assert.Equal("/var/log/publish.log", reader.GetPublishCommonOptions().LogFilePath);
            Assert.Equal("Extents", reader.GetPageSetupOption((int)ACADLayoutType.Mechanical).WhatToPlot);
            // The untouched Drawing set keeps its default, which shows the edit changed only the
            // element it targeted.
            Assert.Equal("Layout", reader.GetPageSetupOption((int)ACADLayoutType.Drawing).WhatToPlot);
            Assert.Equal(edited, File.ReadAllBytes(file));
        }

        [Fact]
        public void GettersPickThe2012Sets()
        {
            ACADOptionsReader reader = new ACADOptionsReader(NewFolder());

            Assert.Equal("DwfOptions.AutoCAD.Common2012", reader.GetPublishCommonOptions().ID);
            Assert.Equal("DwfOptions.AutoCAD.AutoCAD2012", reader.GetPageSetupOption((int)ACADLayoutType.Drawing).ID);
            Assert.Equal("DwfOptions.AutoCAD.Mechanical2012", reader.GetPageSetupOption((int)ACADLayoutType.Mechanical).ID);
            // A layout value outside the two enum members yields null rather than an exception.
            Assert.Null(reader.GetPageSetupOption(2));
        }

        [Fact]
        public void UnreadableOrIncompleteFiles()
        {
            // Not XML: the built-in defaults are used and the file is left alone.
            string folder = NewFolder();
            string file = Path.Combine(folder, "Publish Options.xml");
            File.WriteAllText(file, "not xml");
            ACADOptionsReader reader = new ACADOptionsReader(folder);
            Assert.Equal("DwfOptions.AutoCAD.Common2012", reader.GetPublishCommonOptions().ID);
            Assert.Equal("Layout", reader.GetPageSetupOption((int)ACADLayoutType.Mechanical).WhatToPlot);
            Assert.Equal("not xml", File.ReadAllText(file));
            // The failed read has let go of the file, so it can be rewritten.
            File.WriteAllText(file, "edited");

            // Well-formed but without the 2012 sets: nothing is found.
            folder = NewFolder();
            // Unlike the unreadable case, a file that parses is used as it stands; the missing
            // 2012 sets are not filled in from defaults.
            File.WriteAllText(Path.Combine(folder, "Publish Options.xml"),
                "<PublishOptions><ACADCommonPublishOption2013><ID>DwfOptions.AutoCAD.Common2013</ID></ACADCommonPublishOption2013>" +
                "<ACADPageSetupOption_AutoCAD2013><ID>DwfOptions.AutoCAD.AutoCAD2013</ID></ACADPageSetupOption_AutoCAD2013></PublishOptions>");
            reader = new ACADOptionsReader(folder);
            Assert.Null(reader.GetPublishCommonOptions());
            Assert.Null(reader.GetPageSetupOption((int)ACADLayoutType.Drawing));
        }

        [Fact]
        public void EmptyPathUsesApplicationDataFolder()
        {
            string configHome = NewFolder();
            // On Unix, .NET resolves the application data folder from XDG_CONFIG_HOME, so pointing
            // it at a fresh folder keeps the test away from the user's own settings. The old
            // value, null included, is restored in finally even if the constructor throws.
            string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            try
            {
                new ACADOptionsReader("");
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
            }
            // The file may sit in a subfolder of the configuration home, so the search descends,
            // and Single requires exactly one match.
            Assert.Single(Directory.GetFiles(configHome, "Publish Options.xml", SearchOption.AllDirectories));
        }

        [Fact]
        public void InventorSetRoundTrips()
        {
            InvR2009Option_3D option = new InvR2009Option_3D();
            option.LaunchViewer = false;
            InvR2009Option_3D read;
            XElement root = RoundTrip(option, out read);
            Assert.Equal("InvR2009Option_3D", root.Name.LocalName);
            Assert.Equal("Complete", (string)root.Element("PublishMode"));
            Assert.Equal("Medium", (string)root.Element("Facet_Quality"));
            Assert.Equal("false", (string)root.Element("LaunchViewer"));
            Assert.Equal(PublishModel.CompleteDWFPublish, read.PublishMode);
            Assert.False(read.LaunchViewer);
            // EnablePrinting was never set, so its true value is the class's own default carried
            // through the round trip.
            Assert.True(read.EnablePrinting);
        }

        [Fact]
        public void CustomSetRoundTrips()
        {
            // The fully qualified name selects the class in the Custom namespace over the imported
            // Utils class of the same name; its root element still gets the bare class name.
            DWFGenerator.DWFLibrary.Utils.Custom.InvR2011Option_2D option = new DWFGenerator.DWFLibrary.Utils.Custom.InvR2011Option_2D();
            option.Include3DModel = true;
            DWFGenerator.DWFLibrary.Utils.Custom.InvR2011Option_2D read;
            XElement root = RoundTrip(option, out read);
            Assert.Equal("InvR2011Option_2D", root.Name.LocalName);
            Assert.Equal("Custom", (string)root.Element("PublishMode"));
            // AllSheets, DWFType and the ID checked below come from the Custom class itself, not
            // from this test.
            Assert.Equal("true", (string)root.Element("AllSheets"));
            Assert.Equal("true", (string)root.Element("Include3DModel"));
            Assert.Equal("DWFx", (string)root.Element("DWFType"));
            Assert.Equal(PublishModel.CustomDWFPublish, read.PublishMode);
            Assert.True(read.Include3DModel);
            Assert.Equal("DwfOptions.Inventor.R2011.2D", read.ID);
        }

        [Fact]
        public void PageSetupSetRoundTrips()
        {
            // Serialized on its own as the root, so this class needs no entry in the
            // PublishOptions element list.
            ACADPageSetupOption_Electrical2009 option = new ACADPageSetupOption_Electrical2009();
            option.Quality = "High";
            ACADPageSetupOption_Electrical2009 read;
            XElement root = RoundTrip(option, out read);
            Assert.Equal("ACADPageSetupOption_Electrical2009", root.Name.LocalName);
            // WhatToPlot and IncludeLayouts are this class's own defaults; WhatToPlot differs from
            // the "Layout" the reader tests see on the 2012 page setups.
            Assert.Equal("Extents", (string)root.Element("WhatToPlot"));
            Assert.Equal("false", (string)root.Element("IncludeLayouts"));
            Assert.Equal("High", (string)root.Element("Quality"));
            Assert.Equal("High", read.Quality);
            Assert.Equal("Extents", read.WhatToPlot);
            Assert.False(read.IncludeLayouts);
        }
    }
}

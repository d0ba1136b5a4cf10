using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DWFGenerator.DWFLibrary.Utils;
using Xunit;

namespace DWFLibrary.Tests
{
    public class OptionsReaderTests
    {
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

        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dwflib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void FirstUseWritesAllSetsInOrder()
        {
            string folder = NewFolder();
            new ACADOptionsReader(folder);

            XElement root = XDocument.Load(Path.Combine(folder, "Publish Options.xml")).Root;
            Assert.Equal("PublishOptions", root.Name.LocalName);
            Assert.Equal(FileSets, root.Elements().Select(e => e.Name.LocalName + ":" + (string)e.Element("ID")).ToArray());
            foreach (XElement set in root.Elements())
            {
                Assert.Equal("Medium", (string)set.Element("Facet_Quality"));
                if (set.Name.LocalName.StartsWith("InvR"))
                {
                    Assert.Equal("Complete", (string)set.Element("PublishMode"));
                }
            }
        }
    }
}

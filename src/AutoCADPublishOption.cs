/*
 * Defines the option objects that control DWF output, and a manager that loads or creates an XML
 * settings file holding them. OptionCategoryID supplies the key strings. Each option subclass's
 * constructor stamps one key into ID and a fixed set of defaults onto the fields of
 * ACADCommonPageSetupOption or ACADCommonPublishOption. PublishOptionsManager reads "Publish
 * Options.xml" from a given folder or from a fixed folder under the user's roaming application
 * data. It writes a default file when none exists and falls back to in-memory defaults when
 * reading or writing fails. ACADOptionsReader wraps one manager and fetches the 2012 common
 * publish option or a 2012 page setup option by key.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DWFGenerator.DWFLibrary.Utils
{
    /// <summary>
    /// Key strings for the option objects: every constructor below assigns one to ID, and
    /// ACADOptionsReader passes them to ItemByID. Each public value is a private prefix joined to a
    /// suffix at compile time, so DWF_OPTIONS_INVENTOR_R2013_2D is DWF_OPTIONS_INVENTOR followed by
    /// "R2013.2D". Every constant here is distinct.
    /// </summary>
    internal static class OptionCategoryID
    {
        /// <summary>
        /// Private prefix shared by all DWF_OPTIONS_INVENTOR_* keys; each public constant appends a
        /// release and a 2D or 3D suffix after its trailing dot.
        /// </summary>
        private const String DWF_OPTIONS_INVENTOR       = "DwfOptions.Inventor.";
        public const String DWF_OPTIONS_INVENTOR_R2013_2D        = DWF_OPTIONS_INVENTOR + "R2013.2D";
        public const String DWF_OPTIONS_INVENTOR_R2013_3D        = DWF_OPTIONS_INVENTOR + "R2013.3D";
        public const String DWF_OPTIONS_INVENTOR_R2012_2D        = DWF_OPTIONS_INVENTOR + "R2012.2D";
        public const String DWF_OPTIONS_INVENTOR_R2012_3D        = DWF_OPTIONS_INVENTOR + "R2012.3D";
        public const String DWF_OPTIONS_INVENTOR_R2011_2D       = DWF_OPTIONS_INVENTOR + "R2011.2D";
        public const String DWF_OPTIONS_INVENTOR_R2011_3D        = DWF_OPTIONS_INVENTOR + "R2011.3D";
        public const String DWF_OPTIONS_INVENTOR_R2010_2D        = DWF_OPTIONS_INVENTOR + "R2010.2D";
        public const String DWF_OPTIONS_INVENTOR_R2010_3D        = DWF_OPTIONS_INVENTOR + "R2010.3D";
        public const String DWF_OPTIONS_INVENTOR_R2009_2D        = DWF_OPTIONS_INVENTOR + "R2009.2D";
        public const String DWF_OPTIONS_INVENTOR_R2009_3D        = DWF_OPTIONS_INVENTOR + "R2009.3D";
        public const String DWF_OPTIONS_INVENTOR_R2008_2D        = DWF_OPTIONS_INVENTOR + "R2008.2D";
        public const String DWF_OPTIONS_INVENTOR_R2008_3D        = DWF_OPTIONS_INVENTOR + "R2008.3D";

        /// <summary>
        /// These four use the suffixes "R11.2D", "R11.3D", "R11dwf.2D" and "R11dwf.3D" instead of a
        /// four-digit year, and the lowercase "dwf" is part of the key text.
        /// </summary>
        public const String DWF_OPTIONS_INVENTOR_R11_2D          = DWF_OPTIONS_INVENTOR + "R11.2D";
        public const String DWF_OPTIONS_INVENTOR_R11_3D          = DWF_OPTIONS_INVENTOR + "R11.3D";
        public const String DWF_OPTIONS_INVENTOR_R11DWF_2D       = DWF_OPTIONS_INVENTOR + "R11dwf.2D";
        public const String DWF_OPTIONS_INVENTOR_R11DWF_3D       = DWF_OPTIONS_INVENTOR + "R11dwf.3D";

        /// <summary>
        /// Private prefix for the DWF_OPTIONS_AUTOCAD_* keys. Each year from 2007 to 2013 has an
        /// AutoCAD, a Mechanical and a Common key, and 2007, 2008 and 2009 also have an Electrical
        /// key.
        /// </summary>
        private const String DWF_OPTIONS_AUTOCAD = "DwfOptions.AutoCAD.";
        public const String DWF_OPTIONS_AUTOCAD_AutoCAD2013 = DWF_OPTIONS_AUTOCAD + "AutoCAD2013";
        public const String DWF_OPTIONS_AUTOCAD_MECHANICAL2013 = DWF_OPTIONS_AUTOCAD + "Mechanical2013";
        /// <summary>
        /// The Common keys identify the ACADCommonPublishOption subclasses. The AutoCAD, Mechanical
        /// and Electrical keys identify ACADCommonPageSetupOption subclasses.
        /// </summary>
        public const String DWF_OPTIONS_AUTOCAD_COMMON2013 = DWF_OPTIONS_AUTOCAD + "Common2013";

        public const String DWF_OPTIONS_AUTOCAD_AutoCAD2012 = DWF_OPTIONS_AUTOCAD + "AutoCAD2012";
        public const String DWF_OPTIONS_AUTOCAD_MECHANICAL2012 = DWF_OPTIONS_AUTOCAD + "Mechanical2012";
        public const String DWF_OPTIONS_AUTOCAD_COMMON2012      = DWF_OPTIONS_AUTOCAD + "Common2012";

        public const String DWF_OPTIONS_AUTOCAD_AutoCAD2011 = DWF_OPTIONS_AUTOCAD + "AutoCAD2011";
        public const String DWF_OPTIONS_AUTOCAD_MECHANICAL2011  = DWF_OPTIONS_AUTOCAD + "Mechanical2011";
        public const String DWF_OPTIONS_AUTOCAD_COMMON2011      = DWF_OPTIONS_AUTOCAD + "Common2011";

        public const String DWF_OPTIONS_AUTOCAD_AutoCAD2010 = DWF_OPTIONS_AUTOCAD + "AutoCAD2010";
        public const String DWF_OPTIONS_AUTOCAD_MECHANICAL2010  = DWF_OPTIONS_AUTOCAD + "Mechanical2010";
        public const String DWF_OPTIONS_AUTOCAD_COMMON2010      = DWF_OPTIONS_AUTOCAD + "Common2010";


        /// <summary>
        /// Electrical keys exist only for 2007 through 2009, matching the
        /// ACADPageSetupOption_Electrical classes of those years.
        /// </summary>
        public const String DWF_OPTIONS_AUTOCAD_AutoCAD2009 = DWF_OPTIONS_AUTOCAD + "AutoCAD2009";
        public const String DWF_OPTIONS_AUTOCAD_MECHANICAL2009  = DWF_OPTIONS_AUTOCAD + "Mechanical2009";
        public const String DWF_OPTIONS_AUTOCAD_ELECTRICAL2009  = DWF_OPTIONS_AUTOCAD + "Electrical2009";
        public const String DWF_OPTIONS_AUTOCAD_COMMON2009      = DWF_OPTIONS_AUTOCAD + "Common2009";

        public const String DWF_OPTIONS_AUTOCAD_AutoCAD2008 = DWF_OPTIONS_AUTOCAD + "AutoCAD2008";
        public const String DWF_OPTIONS_AUTOCAD_MECHANICAL2008  = DWF_OPTIONS_AUTOCAD + "Mechanical2008";
        public const String DWF_OPTIONS_AUTOCAD_ELECTRICAL2008  = DWF_OPTIONS_AUTOCAD + "Electrical2008";
        public const String DWF_OPTIONS_AUTOCAD_COMMON2008      = DWF_OPTIONS_AUTOCAD + "Common2008";

        public const String DWF_OPTIONS_AUTOCAD_AutoCAD2007 = DWF_OPTIONS_AUTOCAD + "AutoCAD2007";
        public const String DWF_OPTIONS_AUTOCAD_MECHANICAL2007  = DWF_OPTIONS_AUTOCAD + "Mechanical2007";
        public const String DWF_OPTIONS_AUTOCAD_ELECTRICAL2007  = DWF_OPTIONS_AUTOCAD + "Electrical2007";
        public const String DWF_OPTIONS_AUTOCAD_COMMON2007      = DWF_OPTIONS_AUTOCAD + "Common2007";
    }

    /// <summary>
    /// Text names for individual option settings. Most values repeat the constant's name in mixed
    /// case with underscores, but BOM_STRUCTURE holds "BOM_Structured" and RESOLUTION holds
    /// "Facet_Quality", so refer to the constant rather than retyping the text.
    /// </summary>
    internal static class OptionName
    {
        public const String PUBLISH_MODE                    = "Publish_Mode";
        public const String PUBLISH_ALL_SHEETS              = "Publish_All_Sheets";
        public const String PUBLISH_3D_MODELS               = "Publish_3D_Models";
        public const String PASSWORD_PROTECT                = "Password_Protect";
        public const String PASSWORD                        = "Password";
        public const String PUBLISH_COMPONENT_PROPS         = "Publish_Component_Props";
        public const String PUBLISH_MASS_PROPS              = "Publish_Mass_Props";
        public const String ENABLE_MEASURE                  = "Enable_Measure";
        public const String ENABLE_PRINTING                 = "Enable_Printing";
        public const String LAUNCH_VIEWER                   = "Launch_Viewer";
        public const String SHEET_METAL_PART                = "Sheet_Metal_Part";
        public const String SHEET_METAL_FLAT_PATTERN        = "Sheet_Metal_Flat_Pattern";
        public const String SHEET_METAL_STYLE_INFORMATION   = "Sheet_Metal_Style_Information";
        public const String WELDMENT_PREPARATION            = "Weldment_Preparation";
        public const String WELDMENT_SYMBOL                 = "Weldment_Symbol";
        public const String PROPERTIES                      = "Properties";
        public const String INCLUDE_EMPTY_PROPERTIES        = "Include_Empty_Properties";
        public const String BOM_STRUCTURE                   = "BOM_Structured";
        public const String BOM_PARTS_ONLY                  = "BOM_Parts_Only";
        public const String DESIGN_VIEWS                    = "Design_Views";
        public const String DESIGN_VIEW                     = "Design_View";
        public const String POSITIONAL_REPRESENTATIONS      = "Positional_Representations";
        public const String POSITIONAL_REPRESENTATION       = "Positional_Representation";
        public const String ANIMATIONS                      = "Animations";
        public const String IASSEMBLY_ALL_MEMBERS           = "iAssembly_All_Members";
        public const String IASSEMBLY_3D_MODELS             = "iAssembly_3D_Models";
        public const String IASSEMBLIES                     = "iAssemblies";
        public const String IPART_ALL_MEMBERS               = "iPart_All_Members";
        public const String IPART_3D_MODELS                 = "iPart_3D_Models";
        public const String IPARTS                          = "iParts";
        public const String ENABLE_MARKUPS                  = "Enable_Markups";
        public const String ENABLE_MARKUP_EDITS             = "Enable_Markup_Edits";

        /// <summary>
        /// _3DMODEL starts with an underscore because a C# identifier cannot begin with a digit;
        /// its value is "3DModel".
        /// </summary>
        public const String NAME                            = "Name";
        public const String _3DMODEL                        = "3DModel";
        public const String MEMBER                          = "Member";

        public const String ENABLE_LARGE_ASSEMBLY_MODE      = "Enable_Large_Assembly_Mode";

        /// <summary>
        /// The text here equals the type name of the Facet_Quality enum below, not the word in the
        /// constant's name.
        /// </summary>
        public const String RESOLUTION                      = "Facet_Quality";
    }

    /// <summary>
    /// Facet Quality
    /// </summary>
    public enum Facet_Quality
    {
        /// <summary>
        /// XmlEnum makes XmlSerializer write and read these members as "Low", "Medium" and "High"
        /// instead of their member names. A file holding any other text for this enum makes
        /// deserialization throw, which DeserializeObject turns into a false result. The explicit
        /// numbers are what a cast to int yields.
        /// </summary>
        [XmlEnum(Name = "Low")]
        LowFacetQuality    = 69377,
        [XmlEnum(Name = "Medium")]
        MediumFacetQuality = 69378,
        [XmlEnum(Name = "High")]
        HighFacetQuality   = 69379
    }

    /// <summary>
    /// The option classes store this enum as an int in m_PublishMode and cast it back, so the
    /// explicit values 62721 to 62723 are what is held in memory. In XML the members appear as
    /// "Basic", "Complete" and "Custom" through XmlEnum.
    /// </summary>
    public enum PublishModel
    {
        [XmlEnum(Name = "Basic")]
        BasicDWFPublish     = 62721,
        [XmlEnum(Name = "Complete")]
        CompleteDWFPublish  = 62722,
        [XmlEnum(Name = "Custom")]
        CustomDWFPublish    = 62723,
    }

    /// <summary>
    /// Layout type, selects the page setup that GetPageSetupOption returns
    /// </summary>
    public enum ACADLayoutType
    {
        /// <summary>
        /// Drawing is 0 and Mechanical is 1 by default enum numbering. GetPageSetupOption takes a
        /// plain int and compares it with these casts, so reordering the members would change which
        /// option a caller's number selects.
        /// </summary>
        Drawing,
        Mechanical
    }


    /// <summary>
    /// Pagesetup option , Extend base Class
    /// </summary>

    // AutoCAD2007
    public class ACADPageSetupOption_AutoCAD2007 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Sets this object's key and every page setup field of the base class. The AutoCAD and
        /// Mechanical constructors of all years assign these same values: "Normal" quality,
        /// "Layout" as what to plot, fit to paper, centered, "Landscape", A4 in millimetres and 11
        /// by 17 in inches, an empty plot style table, "AsDisplayed" shade plot, and both model
        /// space and layouts included. Only the ID differs among them.
        /// </summary>
        public ACADPageSetupOption_AutoCAD2007()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2007;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            // An empty string, not null, so XmlSerializer still writes a PlotStyleTable element; a
            // null string would be left out of the file.
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }


    //Mechanical2007
    public class ACADPageSetupOption_Mechanical2007 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Same page setup values as ACADPageSetupOption_AutoCAD2007. Only the key,
        /// DWF_OPTIONS_AUTOCAD_MECHANICAL2007, is different.
        /// </summary>
        public ACADPageSetupOption_Mechanical2007()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2007;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }

    //Electrical2007
    public class ACADPageSetupOption_Electrical2007 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Differs from the AutoCAD and Mechanical setups of the same year in two fields.
        /// WhatToPlot is "Extents" rather than "Layout", and IncludeLayouts is false, so only model
        /// space stays marked for inclusion. Every other field matches.
        /// </summary>
        public ACADPageSetupOption_Electrical2007()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_ELECTRICAL2007;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Extents";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = false;
        }
    }
    /// <summary>
    /// Pagesetup option , Extend base Class
    /// </summary>

    // AutoCAD2008
    public class ACADPageSetupOption_AutoCAD2008 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Values identical to the 2007 AutoCAD page setup. The key is
        /// DWF_OPTIONS_AUTOCAD_AutoCAD2008.
        /// </summary>
        public ACADPageSetupOption_AutoCAD2008()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2008;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }


    //Mechanical2008
    public class ACADPageSetupOption_Mechanical2008 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Mechanical setup for 2008 with the same values as the AutoCAD setups. Only the
        /// Mechanical2008 key tells it apart.
        /// </summary>
        public ACADPageSetupOption_Mechanical2008()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2008;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }

    //Electrical2008
    public class ACADPageSetupOption_Electrical2008 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Repeats the Electrical variation, "Extents" with layouts excluded, under the 2008
        /// Electrical key.
        /// </summary>
        public ACADPageSetupOption_Electrical2008()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_ELECTRICAL2008;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Extents";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = false;
        }
    }
    /// <summary>
    /// Pagesetup option , Extend base Class
    /// </summary>

    // AutoCAD2009
    [XmlRoot("ACADPageSetupOption_AutoCAD2009")]
    public class ACADPageSetupOption_AutoCAD2009 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// From 2009 on, the page setup classes carry XmlRoot with their own class name. That
        /// attribute names the element only when an instance is serialized as the document root.
        /// The values assigned are the same as in the earlier AutoCAD years.
        /// </summary>
        public ACADPageSetupOption_AutoCAD2009()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2009;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }


    //Mechanical2009
    [XmlRoot("ACADPageSetupOption_Mechanical2009")]
    public class ACADPageSetupOption_Mechanical2009 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// 2009 Mechanical setup. It is one of the three AutoCAD-year objects that
        /// InitializePublishOptionsFileFormat creates for 2009.
        /// </summary>
        public ACADPageSetupOption_Mechanical2009()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2009;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }


    //Electrical2009
    [XmlRoot("ACADPageSetupOption_Electrical2009")]
    public class ACADPageSetupOption_Electrical2009 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// The last Electrical variant: WhatToPlot is "Extents" and IncludeLayouts is false, with
        /// every other field as in the AutoCAD setups. It is not part of the default list built by
        /// InitializePublishOptionsFileFormat.
        /// </summary>
        public ACADPageSetupOption_Electrical2009()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_ELECTRICAL2009;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Extents";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = false;
        }
    }
    /// <summary>
    /// Pagesetup option , Extend base Class
    /// </summary>

    // AutoCAD2010
    [XmlRoot("ACADPageSetupOption_AutoCAD2010")]
    public class ACADPageSetupOption_AutoCAD2010 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Part of the default set built for 2010, together with ACADCommonPublishOption2010 and
        /// the Mechanical2010 setup. Its values equal those of every other AutoCAD-year setup.
        /// </summary>
        public ACADPageSetupOption_AutoCAD2010()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2010;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }


    //Mechanical2010
    [XmlRoot("ACADPageSetupOption_Mechanical2010")]
    public class ACADPageSetupOption_Mechanical2010 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Mechanical setup for 2010. Because its values match the AutoCAD setup, a Drawing or
        /// Mechanical lookup yields the same settings unless the saved file changes them.
        /// </summary>
        public ACADPageSetupOption_Mechanical2010()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2010;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }

    // AutoCAD2011

    [XmlRoot("ACADPageSetupOption_AutoCAD2011")]
    public class ACADPageSetupOption_AutoCAD2011 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// AutoCAD setup for 2011 with the standard values, keyed by
        /// DWF_OPTIONS_AUTOCAD_AutoCAD2011.
        /// </summary>
        public ACADPageSetupOption_AutoCAD2011()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2011;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }


    //Mechanical2011
    [XmlRoot("ACADPageSetupOption_Mechanical2011")]
    public class ACADPageSetupOption_Mechanical2011 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Mechanical setup for 2011 with the standard values, keyed by
        /// DWF_OPTIONS_AUTOCAD_MECHANICAL2011.
        /// </summary>
        public ACADPageSetupOption_Mechanical2011()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2011;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true ;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }
    /// <summary>
    /// Pagesetup option , Extend base Class
    /// </summary>
    // AutoCAD2012

    [XmlRoot("ACADPageSetupOption_AutoCAD2012")]
    public class ACADPageSetupOption_AutoCAD2012 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// GetPageSetupOption looks up this class's key, DWF_OPTIONS_AUTOCAD_AutoCAD2012, for
        /// ACADLayoutType.Drawing. These are therefore the values a Drawing caller sees when the
        /// settings file was just created or could not be read.
        /// </summary>
        public ACADPageSetupOption_AutoCAD2012()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2012;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }

    //Mechanical2012
    [XmlRoot("ACADPageSetupOption_Mechanical2012")]
    public class ACADPageSetupOption_Mechanical2012 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Key looked up by GetPageSetupOption for ACADLayoutType.Mechanical. Editing these
        /// defaults changes what Mechanical callers get from a new or unreadable settings file.
        /// </summary>
        public ACADPageSetupOption_Mechanical2012()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2012;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }

    //Autocad2013
    [XmlRoot("ACADPageSetupOption_AutoCAD2013")]
    public class ACADPageSetupOption_AutoCAD2013 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// Newest AutoCAD page setup. In the default list it follows the Inv entries and the 2013
        /// common publish option.
        /// </summary>
        public ACADPageSetupOption_AutoCAD2013()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2013;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }

    //Mechanical2013
    [XmlRoot("ACADPageSetupOption_Mechanical2013")]
    public class ACADPageSetupOption_Mechanical2013 : ACADCommonPageSetupOption
    {
        /// <summary>
        /// 2013 Mechanical setup, the third 2013 entry in the default list. Its values are the
        /// standard ones.
        /// </summary>
        public ACADPageSetupOption_Mechanical2013()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2013;
            m_strQuality = "Normal";
            m_strWhatToPlot = "Layout";
            m_bPlotObjectLineWeights = false;
            m_bHidePaperspaceObjects = false;
            m_bPlotwithPlotStyles = false;
            m_FitTopaper = true;
            m_strPaperSizeinmm = "ISO_A4_(210.00_x_297.00_MM)";
            m_strPaperSizeinInch = "ANSI_B_(11.00_x_17.00_Inches)";
            m_bPlotUpside_down = false;
            m_bPlotPaperspaceLast = true;
            m_strPlotStyleTable = "";
            m_strShadePlot = "AsDisplayed";
            m_strDrawingOrientation = "Landscape";
            m_bCentertheplot = true;
            m_bIncludeModelSpace = true;
            m_bIncludeLayouts = true;
        }
    }
  
    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>

    // AutoCAD2007
    public class ACADCommonPublishOption2007 : ACADCommonPublishOption
    {
        /// <summary>
        /// Sets the key and four base publish fields: no layer info, an empty log path, plot stamp
        /// off, and layouts initialized. UsePageSettingsFromUserDwg is not assigned, so it keeps
        /// the bool default false. The 2007 and 2008 classes have no DWFType property.
        /// </summary>
        public ACADCommonPublishOption2007()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2007;
            //Include layer Info
            IncludeLayerInfo = false;
            //Log File Path
            LogFilePath = "";
            //PlotStamp On
            PlotStampOn = false;
            //Initialize Layouts
            InitializeLayouts = true;
        }
    }

    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>

    // AutoCAD2008
    public class ACADCommonPublishOption2008 : ACADCommonPublishOption
    {
        /// <summary>
        /// Same values as the 2007 class, under the 2008 Common key. It is not among the defaults
        /// that PublishOptionsManager creates.
        /// </summary>
        public ACADCommonPublishOption2008()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2008;
            //Include layer Info
            IncludeLayerInfo = false;
            //Log File Path
            LogFilePath = "";
            //PlotStamp On
            PlotStampOn = false;
            //Initialize Layouts
            InitializeLayouts = true;
        }
    }

    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>

    // AutoCAD2009
    public class ACADCommonPublishOption2009 : ACADCommonPublishOption
    {
        /// <summary>
        /// Adds DWFType, defaulting to "DWFx", and sets UsePageSettingsFromUserDwg to false
        /// explicitly. The 2010 through 2013 classes repeat these values with their own keys.
        /// </summary>
        public ACADCommonPublishOption2009()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2009;
            //Include layer Info
            IncludeLayerInfo = false;
            //Log File Path
            LogFilePath = "";
            //PlotStamp On
            PlotStampOn = false;
            //Initialize Layouts
            InitializeLayouts = true;
            //DWF Type
            DWFType = "DWFx";
            //Overwrite Page Settings
            UsePageSettingsFromUserDwg = false;
        }
        /// <summary>
        /// A plain string with no check, so any text is stored and written to the file. It reads
        /// and writes m_strDWFType, an inherited field, and each year's class from 2009 on declares
        /// this same property again.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String DWFType
        {
            get
            {
                return m_strDWFType;
            }
            set
            {
                m_strDWFType = value;
            }
        }
    }

    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>

    // AutoCAD2010
    public class ACADCommonPublishOption2010 : ACADCommonPublishOption
    {
        /// <summary>
        /// Same defaults as the 2009 class, including "DWFx", under the 2010 Common key.
        /// </summary>
        public ACADCommonPublishOption2010()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2010;
            //Include layer Info
            IncludeLayerInfo = false;
            //Log File Path
            LogFilePath = "";
            //PlotStamp On
            PlotStampOn = false;
            //Initialize Layouts
            InitializeLayouts = true;
            //DWF Type
            DWFType = "DWFx";
            //Overwrite Page Settings
            UsePageSettingsFromUserDwg = false;
        }
        /// <summary>
        /// Identical to the 2009 DWFType property, and it shares the same inherited backing field.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String DWFType
        {
            get
            {
                return m_strDWFType;
            }
            set
            {
                m_strDWFType = value;
            }
        }
    }

    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>

    // AutoCAD2011
    public class ACADCommonPublishOption2011 : ACADCommonPublishOption
    {
        /// <summary>
        /// Defaults for the 2011 Common key. The values match the 2009 and 2010 classes.
        /// </summary>
        public ACADCommonPublishOption2011()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2011;
            //Include layer Info
            IncludeLayerInfo = false;
            //Log File Path
            LogFilePath = "";
            //PlotStamp On
            PlotStampOn = false;
            //Initialize Layouts
            InitializeLayouts = true;
            //DWF Type
            DWFType = "DWFx";
            //Overwrite Page Settings
            UsePageSettingsFromUserDwg = false;
        }
        /// <summary>
        /// Same DWFType property as in the other year classes. It stores any string without a
        /// check.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String DWFType
        {
            get
            {
                return m_strDWFType;
            }
            set
            {
                m_strDWFType = value;
            }
        }
    }

    // AutoCAD2012
    public class ACADCommonPublishOption2012 : ACADCommonPublishOption
    {
        /// <summary>
        /// This is the category that GetPublishCommonOptions asks for. These defaults therefore
        /// reach its callers whenever the settings file is new or could not be read.
        /// </summary>
        public ACADCommonPublishOption2012()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2012;
            //Include layer Info
            IncludeLayerInfo = false;
            //Log File Path
            LogFilePath = "";
            //PlotStamp On
            PlotStampOn = false;
            //Initialize Layouts
            InitializeLayouts = true;
            //DWF Type
            DWFType = "DWFx";
            //Overwrite Page Settings
            UsePageSettingsFromUserDwg = false;
        }
        /// <summary>
        /// DWFType for the 2012 category, the one the reader returns. Its default "DWFx" comes from
        /// the constructor above.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String DWFType
        {
            get
            {
                return m_strDWFType;
            }
            set
            {
                m_strDWFType = value;
            }
        }
    }

    // AutoCAD2013
    public class ACADCommonPublishOption2013 : ACADCommonPublishOption
    {
        /// <summary>
        /// Defaults for the 2013 Common key, identical to the 2012 ones. It is the first AutoCAD
        /// entry in the default list.
        /// </summary>
        public ACADCommonPublishOption2013()
        {
            ID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2013;
            //Include layer Info
            IncludeLayerInfo = false;
            //Log File Path
            LogFilePath = "";
            //PlotStamp On
            PlotStampOn = false;
            //Initialize Layouts
            InitializeLayouts = true;
            //DWF Type
            DWFType = "DWFx";
            //Overwrite Page Settings
            UsePageSettingsFromUserDwg = false;
        }
        /// <summary>
        /// Another copy of the DWFType property backed by m_strDWFType. It is written as an
        /// unqualified element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String DWFType
        {
            get
            {
                return m_strDWFType;
            }
            set
            {
                m_strDWFType = value;
            }
        }
    }

    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>
    public class ACADCommonPublishOption : PublishOption
    {
        /// <summary>
        /// Backing fields for the publishing settings. They are protected, but the year classes set
        /// them through the properties below.
        /// </summary>
        protected Boolean m_bIncludeLayerInfo;

        protected String m_strLogFilePath;

        protected Boolean m_bPlotStampOn;

        protected Boolean m_bInitializeLayouts;

        protected Boolean m_bUsePageSettingsFromUserDwg;

        /// <summary>
        /// Assigns nothing, so every bool starts false and LogFilePath starts null until a subclass
        /// sets them. XmlSerializer needs this public parameterless constructor to build instances
        /// while reading.
        /// </summary>
        public ACADCommonPublishOption()
        {
        }

        /// <summary>
        /// Unqualified form makes XmlSerializer write and expect this element without namespace
        /// qualification, as with every element in these classes.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean IncludeLayerInfo
        {
            get
            {
                return m_bIncludeLayerInfo;
            }
            set
            {
                m_bIncludeLayerInfo = value;
            }
        }

        /// <summary>
        /// Every year class sets this to an empty string. If it is set to null, XmlSerializer
        /// leaves the element out of the file.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String LogFilePath
        {
            get
            {
                return m_strLogFilePath;
            }
            set
            {
                m_strLogFilePath = value;
            }
        }

        /// <summary>
        /// False in every year's defaults.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean PlotStampOn
        {
            get
            {
                return m_bPlotStampOn;
            }
            set
            {
                m_bPlotStampOn = value;
            }
        }

        /// <summary>
        /// True in every year's defaults.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean InitializeLayouts
        {
            get
            {
                return m_bInitializeLayouts;
            }
            set
            {
                m_bInitializeLayouts = value;
            }
        }

        /// <summary>
        /// Set to false explicitly only from 2009 on; the 2007 and 2008 classes rely on the bool
        /// default.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean UsePageSettingsFromUserDwg
        {
            get
            {
                return m_bUsePageSettingsFromUserDwg;
            }
            set
            {
                m_bUsePageSettingsFromUserDwg = value;
            }
        }
    }

    /// <summary>
    /// Page setup option, Extend base Class
    /// </summary>
    public class ACADCommonPageSetupOption : PublishOption
    {
        /// <summary>
        /// ACADCommonPageSetupOption declares no constructor, so C# supplies a parameterless one,
        /// and a bare instance has false bools and null strings. The text fields hold values such
        /// as "Normal", "Layout", "Extents", "AsDisplayed" and "Landscape". These are stored
        /// without being checked against any list.
        /// </summary>
        protected String m_strQuality;

        protected String m_strWhatToPlot;

        protected Boolean m_bPlotObjectLineWeights;

        protected Boolean m_bHidePaperspaceObjects;

        protected Boolean m_bPlotwithPlotStyles;

        /// <summary>
        /// Named without the b prefix the other bools use; it is serialized through the FitTopaper
        /// property.
        /// </summary>
        protected Boolean m_FitTopaper;

        /// <summary>
        /// Two paper sizes are kept, one given in millimetres and one in inches, and every setup
        /// fills both.
        /// </summary>
        protected String m_strPaperSizeinmm;

        protected String m_strPaperSizeinInch;

        protected Boolean m_bPlotUpside_down;

        protected Boolean m_bPlotPaperspaceLast;

        protected String m_strPlotStyleTable;

        protected String m_strShadePlot;

        protected String m_strDrawingOrientation;

        protected Boolean m_bCentertheplot;

        protected Boolean m_bIncludeModelSpace;

        protected Boolean m_bIncludeLayouts;

        /// <summary>
        /// Quality, WhatToPlot, ShadePlot and DrawingOrientation are free-form strings. Whatever
        /// text is set is kept and saved as it is.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String Quality
        {
            get
            {
                return m_strQuality;
            }
            set
            {
                m_strQuality = value;
            }
        }

        /// <summary>
        /// "Layout" in the AutoCAD and Mechanical setups and "Extents" in the Electrical ones.
        /// These are the only two values the constructors use.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String WhatToPlot
        {
            get
            {
                return m_strWhatToPlot;
            }
            set
            {
                m_strWhatToPlot = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean PlotObjectLineWeights
        {
            get
            {
                return m_bPlotObjectLineWeights;
            }
            set
            {
                m_bPlotObjectLineWeights = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean HidePaperspaceObjects
        {
            get
            {
                return m_bHidePaperspaceObjects;
            }
            set
            {
                m_bHidePaperspaceObjects = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean PlotwithPlotStyles
        {
            get
            {
                return m_bPlotwithPlotStyles;
            }
            set
            {
                m_bPlotwithPlotStyles = value;
            }
        }

        /// <summary>
        /// True in every setup constructor in this file.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean FitTopaper
        {
            get
            {
                return m_FitTopaper;
            }
            set
            {
                m_FitTopaper = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String PaperSizeinmm
        {
            get
            {
                return m_strPaperSizeinmm;
            }
            set
            {
                m_strPaperSizeinmm = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String PaperSizeinInch
        {
            get
            {
                return m_strPaperSizeinInch;
            }
            set
            {
                m_strPaperSizeinInch = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean PlotUpside_down
        {
            get
            {
                return m_bPlotUpside_down;
            }
            set
            {
                m_bPlotUpside_down = value;
            }
        }

        /// <summary>
        /// True in every setup constructor in this file.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean PlotPaperspaceLast
        {
            get
            {
                return m_bPlotPaperspaceLast;
            }
            set
            {
                m_bPlotPaperspaceLast = value;
            }
        }

        /// <summary>
        /// Empty in every default. An empty value is still written as an empty element, while null
        /// would be omitted.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String PlotStyleTable
        {
            get
            {
                return m_strPlotStyleTable;
            }
            set
            {
                m_strPlotStyleTable = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String ShadePlot
        {
            get
            {
                return m_strShadePlot;
            }
            set
            {
                m_strShadePlot = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String DrawingOrientation
        {
            get
            {
                return m_strDrawingOrientation;
            }
            set
            {
                m_strDrawingOrientation = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean Centertheplot
        {
            get
            {
                return m_bCentertheplot;
            }
            set
            {
                m_bCentertheplot = value;
            }
        }

        /// <summary>
        /// True in every setup constructor, including the Electrical ones.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean IncludeModelSpace
        {
            get
            {
                return m_bIncludeModelSpace;
            }
            set
            {
                m_bIncludeModelSpace = value;
            }
        }

        /// <summary>
        /// False only in the Electrical setups and true in all others.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Boolean IncludeLayouts
        {
            get
            {
                return m_bIncludeLayouts;
            }
            set
            {
                m_bIncludeLayouts = value;
            }
        }
    }

    /// <summary>
    /// Owns the single PublishOptions instance for one settings folder. The constructor starts with
    /// a new PublishOptions, then either reads the existing file or creates one with defaults. If
    /// that step returns false or throws, it fills Items with defaults in memory.
    /// </summary>
    internal class PublishOptionsManager
    {
        /// <summary>
        /// Replaced wholesale by DeserializeObject after a successful read. Otherwise the
        /// constructor's instance is kept, and InitializePublishOptionsFileFormat fills its Items.
        /// </summary>
        PublishOptions m_PublishOptions;

        /// <summary>
        /// strOptionFilePath must not be null, because its Length is read before any try block. An
        /// empty string selects the default folder.
        /// </summary>
        public PublishOptionsManager(String strOptionFilePath)
        {
            m_PublishOptions = new PublishOptions();
            Boolean bFlag = false;
            String strApplicationDataPath;

            // An empty path chooses a fixed subfolder of the current user's roaming application
            // data folder. Any other value is used as the folder itself, not as a file name.
            if(strOptionFilePath.Length == 0)
            {
                strApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Autodesk\\VaultCommon";
            }
            else
            {
                strApplicationDataPath = strOptionFilePath;
            }

            // Folder creation happens outside the try, so an I/O or permission error here
            // propagates to the caller instead of falling back to defaults.
            if(!Directory.Exists(strApplicationDataPath))
            {
                Directory.CreateDirectory(strApplicationDataPath);
            }

            String strPublishOptionFileName = "Publish Options.xml";

            // The file name is fixed and appended after a backslash. For example, the folder
            // C:\Opts gives C:\Opts\Publish Options.xml.
            String strPublishOptionFilePath = strApplicationDataPath + "\\" + strPublishOptionFileName;

            // Both branches report success through bFlag. Exceptions from either are swallowed,
            // and the finally block still runs.
            try
            {
                if(File.Exists(strPublishOptionFilePath))
                {
                    // An existing file is only read here and is never rewritten, even if the read
                    // fails.
                    bFlag =  DeserializeObject(strPublishOptionFilePath);
                }
                else
                {
                    // No file yet: one is created and filled with the defaults.
                    bFlag = CreatePublishOptionsFile(strPublishOptionFilePath);
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                // bFlag is false after a failed read, a failed write or any exception. Items are
                // then reset to the defaults in memory only, and the file on disk is left as it
                // is.
                if(!bFlag)
                {
                    InitializePublishOptionsFileFormat();
                }
            }
        }

        /// <summary>
        /// Returns the live instance, not a copy. Changes made through it reach the file only
        /// through a later SerializeObject call.
        /// </summary>
        public PublishOptions PublishOptions
        {
            get
            {
                return m_PublishOptions;
            }
        }

        /// <summary>
        /// Writes m_PublishOptions as XML to strFileName and replaces any existing content, because
        /// append is false. It returns true only after the serializer finishes and the writer is
        /// closed. A null m_PublishOptions or any exception gives false.
        /// </summary>
        public Boolean SerializeObject(String strFileName)
        {
            Boolean bResult = false;
            try
            {
                if(m_PublishOptions != null)
                {
                    // The serializer is built for the PublishOptions type, so each option subclass
                    // placed in Items can be written only if it is known to that serializer.
                    XmlSerializer xSerializer = new XmlSerializer(typeof(PublishOptions));
                    TextWriter textWriter = new StreamWriter(strFileName, false);
                    xSerializer.Serialize(textWriter, m_PublishOptions);
                    textWriter.Close();
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }
            catch(Exception)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Replaces m_PublishOptions with the object read from strFileName and returns true. On any
        /// failure it returns false and keeps the previous instance, because the assignment happens
        /// only after Deserialize returns. Failures include a missing file (FileMode.Open),
        /// malformed XML or an unknown enum text.
        /// </summary>
        public Boolean DeserializeObject(String strFileName)
        {
            Boolean bResult = false;
            FileStream textReader = null;
            try
            {
                textReader = new FileStream(strFileName, FileMode.Open);
                XmlSerializer xSerializer = new XmlSerializer(typeof(PublishOptions));
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTD processing is prohibited and no resolver is set. A file with a DOCTYPE
                // declaration therefore fails to load and yields false, and no external resources
                // are fetched while reading.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                XmlReader xmlReader = XmlReader.Create(textReader, readerSettings);
                m_PublishOptions = (PublishOptions)xSerializer.Deserialize(xmlReader);
                bResult = true;
            }
            catch(Exception)
            {
                bResult = false;
            }
            finally
            {
                // The stream is closed on failure too, so a file that cannot be read is not left
                // open and locked.
                if(textReader != null)
                {
                    textReader.Close();
                }
            }

            return bResult;
        }

        /// <summary>
        /// Builds one default object for each category the manager ships: 2D and 3D InvR options
        /// for 2013 back to 2009, and for each year 2013 back to 2009 a common publish option, an
        /// AutoCAD page setup and a Mechanical page setup, 25 objects in all. Whatever Items held
        /// before is discarded.
        /// </summary>
        private void InitializePublishOptionsFileFormat()
        {
            //Inventor 2013
            InvR2013Option_2D inventorR2013Option_2D = new InvR2013Option_2D();
            InvR2013Option_3D inventorR2013Option_3D = new InvR2013Option_3D();

            //Inventor 2012
            InvR2012Option_2D inventorR2012Option_2D = new InvR2012Option_2D();
            InvR2012Option_3D inventorR2012Option_3D = new InvR2012Option_3D();

            //Inventor 2011
            InvR2011Option_2D inventorR2011Option_2D = new InvR2011Option_2D();
            InvR2011Option_3D inventorR2011Option_3D = new InvR2011Option_3D();

            //Inventor 2010
            InvR2010Option_2D inventorR2010Option_2D = new InvR2010Option_2D();
            InvR2010Option_3D inventorR2010Option_3D = new InvR2010Option_3D();

            //Inventor 2009
            InvR2009Option_2D inventorR2009Option_2D = new InvR2009Option_2D();
            InvR2009Option_3D inventorR2009Option_3D = new InvR2009Option_3D();

            //AutoCAD 2013
            ACADCommonPublishOption2013 autoCADCommonPublishOption2013 = new ACADCommonPublishOption2013();
            ACADPageSetupOption_AutoCAD2013 autoCADPageSetupOption_2013 = new ACADPageSetupOption_AutoCAD2013();
            ACADPageSetupOption_Mechanical2013 mechPageSetupOption_2013 = new ACADPageSetupOption_Mechanical2013();

            //AutoCAD 2012
            ACADCommonPublishOption2012 autoCADCommonPublishOption2012 = new ACADCommonPublishOption2012();
            ACADPageSetupOption_AutoCAD2012 autoCADPageSetupOption_2012 = new ACADPageSetupOption_AutoCAD2012();
            ACADPageSetupOption_Mechanical2012 mechPageSetupOption_2012 = new ACADPageSetupOption_Mechanical2012();

            //AutoCAD 2011
            ACADCommonPublishOption2011 autoCADCommonPublishOption2011 = new ACADCommonPublishOption2011();
            ACADPageSetupOption_AutoCAD2011 autoCADPageSetupOption2011 = new ACADPageSetupOption_AutoCAD2011();
            ACADPageSetupOption_Mechanical2011 mechPageSetupOption2011 = new ACADPageSetupOption_Mechanical2011();

            //AutoCAD 2010
            ACADCommonPublishOption2010 autoCADCommonPublishOption2010 = new ACADCommonPublishOption2010();
            ACADPageSetupOption_AutoCAD2010 autoCADPageSetupOption2010 = new ACADPageSetupOption_AutoCAD2010();
            ACADPageSetupOption_Mechanical2010 mechPageSetupOption2010 = new ACADPageSetupOption_Mechanical2010();

            //AutoCAD 2009
            ACADCommonPublishOption2009 autoCADCommonPublishOption2009 = new ACADCommonPublishOption2009();
            ACADPageSetupOption_AutoCAD2009 autoCADPageSetupOption2009 = new ACADPageSetupOption_AutoCAD2009();
            ACADPageSetupOption_Mechanical2009 mechPageSetupOption2009 = new ACADPageSetupOption_Mechanical2009();
            // The array keeps the InvR entries newest first, then each year's common, AutoCAD and
            // Mechanical entries. This is the order held in Items when SerializeObject writes
            // them.
            PublishOption[] publishOptions = new PublishOption[]
            {
                inventorR2013Option_2D,
                inventorR2013Option_3D,
                inventorR2012Option_2D,
                inventorR2012Option_3D,
                inventorR2011Option_2D,
                inventorR2011Option_3D,
                inventorR2010Option_2D,
                inventorR2010Option_3D,
                inventorR2009Option_2D,
                inventorR2009Option_3D,

                autoCADCommonPublishOption2013,
                autoCADPageSetupOption_2013,
                mechPageSetupOption_2013,

                autoCADCommonPublishOption2012,
                autoCADPageSetupOption_2012,
                mechPageSetupOption_2012,

                autoCADCommonPublishOption2011,
                autoCADPageSetupOption2011,
                mechPageSetupOption2011,

                autoCADCommonPublishOption2010,
                autoCADPageSetupOption2010,
                mechPageSetupOption2010,

                autoCADCommonPublishOption2009,
                autoCADPageSetupOption2009,
                mechPageSetupOption2009,
            };
            // Items is replaced with this array rather than merged, so any option read earlier is
            // lost once this runs.
            m_PublishOptions.Items = publishOptions;
        }

        /// <summary>
        /// Creates or truncates the file and closes it at once, then fills Items with defaults and
        /// writes them. If SerializeObject fails, the file stays empty. The next construction then
        /// finds the file, DeserializeObject fails on the empty content, and defaults are used in
        /// memory again.
        /// </summary>
        private Boolean CreatePublishOptionsFile(String strFileName)
        {
            Boolean bResult = false;
            // File.Create throws if the folder cannot be written. The constructor's catch absorbs
            // that, and the finally block loads the defaults.
            FileStream f = File.Create(strFileName);
            f.Close();
            InitializePublishOptionsFileFormat();
            bResult = SerializeObject(strFileName);

            return bResult;
        }
    }

    /// <summary>
    /// Options reader
    /// </summary>
    public class ACADOptionsReader
    {
        /// <summary>
        /// One manager per reader, so each reader loads or creates the settings file once, when it
        /// is constructed.
        /// </summary>
        PublishOptionsManager m_optionsManager;

        /// <summary>
        /// strOptionFilePath is a folder, or empty for the default folder, and must not be null,
        /// exactly as for PublishOptionsManager.
        /// </summary>
        public ACADOptionsReader(string strOptionFilePath)
        {
            m_optionsManager = new PublishOptionsManager(strOptionFilePath);
        }

        /// <summary>
        /// Always asks for the 2012 Common category, whichever release is in use. The as cast gives
        /// null when ItemByID returns null or an object of another type, so callers must check the
        /// result.
        /// </summary>
        public ACADCommonPublishOption GetPublishCommonOptions()
        {
            String strOptionCategoryID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_COMMON2012;
            ACADCommonPublishOption option = m_optionsManager.PublishOptions.ItemByID(strOptionCategoryID) as ACADCommonPublishOption;
            return option;

        }

        /// <summary>
        /// Maps nPageType through ACADLayoutType: 0 (Drawing) uses DWF_OPTIONS_AUTOCAD_AutoCAD2012
        /// and 1 (Mechanical) uses DWF_OPTIONS_AUTOCAD_MECHANICAL2012. For example,
        /// GetPageSetupOption(1) looks up the Mechanical2012 category. Any other number leaves the
        /// key as string.Empty before the lookup. The result is null whenever the object found is
        /// not an ACADCommonPageSetupOption.
        /// </summary>
        public ACADCommonPageSetupOption GetPageSetupOption(int nPageType)
        {
            String strOptionCategoryID = string.Empty;
            switch (nPageType)
            {
                case (int)ACADLayoutType.Drawing:
                    strOptionCategoryID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_AutoCAD2012;
                    break;
                case (int)ACADLayoutType.Mechanical:
                    strOptionCategoryID = OptionCategoryID.DWF_OPTIONS_AUTOCAD_MECHANICAL2012;
                    break;
            }
            
            ACADCommonPageSetupOption option = m_optionsManager.PublishOptions.ItemByID(strOptionCategoryID) as ACADCommonPageSetupOption;
            return option;
        }
    }
}

/*
 * Declares the DWF publish option classes for the InvR releases 2009 through 2013, one 2D and one
 * 3D class per release. Each constructor stamps an OptionCategoryID key and fixed defaults onto
 * members inherited from PublishOption. PublishOptionsManager instantiates all ten of these 2D and
 * 3D classes to build its default option set, which it then serializes to the settings file. Every
 * one of the ten also declares a PublishMode property that converts between the PublishModel enum
 * and the inherited int field m_PublishMode. InvR2009Option is a separate holder of property flags
 * with its own backing fields and an empty constructor.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DWFGenerator.DWFLibrary.Utils
{
    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>
    [XmlRoot("InvR2009Option_2D")]
    public class InvR2009Option_2D : PublishOption
    {
        /// <summary>
        /// Defaults for the 2009 2D category: Complete publish mode, all sheets, no password with
        /// an empty Password, every sheet metal and weldment flag on, and both markup flags off.
        /// Unlike the 2010 and later classes, this constructor leaves properties, design views,
        /// animations and facet quality unassigned.
        /// </summary>
        public InvR2009Option_2D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2009_2D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;
            //Publish All Sheeets
            PublishAllSheets = true;
            //Password Enable
            PasswordProtect = false;
            //Password
            Password = "";
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            // EnableMarkUp and EnableMarks are the two markup switches for this release. The later
            // classes pair EnableMarkUp with EnableMarkUpEdit instead.
            EnableMarkUp = false;

            EnableMarks = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;
        }
        /// <summary>
        /// Stores the enum's int value in m_PublishMode, and the getter casts it back. A cast to an
        /// enum does not check range, so an int outside 62721 to 62723 comes back as an unnamed
        /// PublishModel value. In XML the element holds "Basic", "Complete" or "Custom".
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>
    [XmlRoot("InvR2009Option_3D")]
    public class InvR2009Option_3D : PublishOption
    {
        /// <summary>
        /// The 3D variant replaces PublishAllSheets with EnablePrinting, EnableMeasure and
        /// LaunchViewer, all true. Its password, sheet metal, markup and weldment defaults match
        /// the 2009 2D class.
        /// </summary>
        public InvR2009Option_3D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2009_3D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;         
            //Enable Printing
            EnablePrinting = true;
            //Enable Measure
            EnableMeasure = true;
            //Launch viewer
            LaunchViewer = true;
            //Password Enable
            PasswordProtect = false;
            //Password
            Password = "";
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUp = false;

            EnableMarks = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;
        }
        /// <summary>
        /// Same conversion as the 2D class's PublishMode, through the same inherited int field.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    /// <summary>
    /// Publish option, Extend base Class
    /// </summary>
    [XmlRoot("InvR2009Option")]
    public class InvR2009Option : PublishOption
    {
        /// <summary>
        /// Backing fields for the properties below. The constructor assigns none of them and sets
        /// no ID, so a new instance has every bool false and both strings null, and XmlSerializer
        /// omits null strings when writing.
        /// </summary>
        protected bool m_bPublishProperties;

        protected bool m_bIncludeEmptyProperties;

        protected bool m_bDesignViews;

        protected string m_strDesignView;

        protected bool m_bPositionalRepresentations;

        protected string m_strPositionalRepresentation;

        /// <summary>
        /// ShowAllProperties is set or read only in this class among the ones in this file.
        /// </summary>
        protected bool m_bShowAllProperties;

        protected bool m_bAnimations;

        protected bool m_bIassemblyAllMembers;

        protected bool m_bIassembly3DModels;

        protected bool m_bIpartAllMembers;

        protected bool m_bIpart3DModels;

        /// <summary>
        /// Empty, which also gives XmlSerializer the public parameterless constructor it needs.
        /// </summary>
        public InvR2009Option()
        {
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool IncludeEmptyProperties
        {
            set
            {
                m_bIncludeEmptyProperties = value;
            }
            get
            {
                return m_bIncludeEmptyProperties;
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool DesignViews
        {
            set
            {
                m_bDesignViews = value;
            }
            get
            {
                return m_bDesignViews;
            }
        }
        /// <summary>
        /// A name paired with the DesignViews flag. It is stored as given, and null is allowed.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String DesignView
        {
            set
            {
                m_strDesignView = value;
            }
            get
            {
                return m_strDesignView;
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PositionalRepresentations
        {
            set
            {
                m_bPositionalRepresentations = value;
            }
            get
            {
                return m_bPositionalRepresentations;
            }
        }
        /// <summary>
        /// A name paired with the PositionalRepresentations flag. It is stored without a check.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String PositionalRepresentation
        {
            set
            {
                m_strPositionalRepresentation = value;
            }
            get
            {
                return m_strPositionalRepresentation;
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool ShowAllProperties
        {
            set
            {
                m_bShowAllProperties = value;
            }
            get
            {
                return m_bShowAllProperties;
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Animations
        {
            set
            {
                m_bAnimations = value;
            }
            get
            {
                return m_bAnimations;
            }
        }
        /// <summary>
        /// IassemblyAllMembers and Iassembly3DModels, like the Ipart pair below, are independent
        /// bools. Nothing here keeps them consistent with each other.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool IassemblyAllMembers
        {
            set
            {
                m_bIassemblyAllMembers = value;
            }
            get
            {
                return m_bIassemblyAllMembers;
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Iassembly3DModels
        {
            set
            {
                m_bIassembly3DModels = value;
            }
            get
            {
                return m_bIassembly3DModels;
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool IpartAllMembers
        {
            set
            {
                m_bIpartAllMembers = value;
            }
            get
            {
                return m_bIpartAllMembers;
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Ipart3DModels
        {
            set
            {
                m_bIpart3DModels = value;
            }
            get
            {
                return m_bIpart3DModels;
            }
        }
        /// <summary>
        /// Like every property in this class, a plain field pass-through written as an unqualified
        /// XML element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PublishProperties
        {
            set
            {
                m_bPublishProperties = value;
            }
            get
            {
                return m_bPublishProperties;
            }
        }
    }

    //Inventor R2010 2D Publish Option

    [XmlRoot("InvR2010Option_2D")]
    public class InvR2010Option_2D : PublishOption
    {
        /// <summary>
        /// From 2010, the 2D defaults add PublishProperties and IncludeEmptyProperties on; design
        /// views and positional representations off with empty names; EnableMarkUpEdit,
        /// EnableMarkUp and Animations off; medium facet quality; and EnableLargeAssemblyMode off.
        /// The 2010 and later 2D classes set no password, which their 3D counterparts do.
        /// </summary>
        public InvR2010Option_2D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2010_2D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;           
            //Properties
            PublishProperties = true;
            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All Sheeets
            PublishAllSheets = true;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            // The inherited member and the enum share the name Facet_Quality. The right-hand side
            // names the enum, so the member receives MediumFacetQuality, written as "Medium"
            // through its XmlEnum name.
            Facet_Quality = Facet_Quality.MediumFacetQuality;

            EnableLargeAssemblyMode = false;
        }
        /// <summary>
        /// Same enum-to-int conversion as in the 2009 classes.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    //Inventor R2010 3D Publish Option

    [XmlRoot("InvR2010Option_3D")]
    public class InvR2010Option_3D : PublishOption
    {
        /// <summary>
        /// The 3D counterpart sets PublishAll3DModels false instead of PublishAllSheets, and adds
        /// PasswordProtect off with an empty Password. Every other default equals the 2010 2D
        /// class.
        /// </summary>
        public InvR2010Option_3D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2010_3D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;

            //Properties
            PublishProperties = true;

            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All 3D Models
            PublishAll3DModels = false;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Password Enable
            PasswordProtect = false;
            //Password
            Password = "";
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            Facet_Quality = Facet_Quality.MediumFacetQuality;

            EnableLargeAssemblyMode = false;
        }
        /// <summary>
        /// Same PublishMode conversion, backed by m_PublishMode.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }


    // Inventor 2011 2D options

    [XmlRoot("InvR2011Option_2D")]
    public class InvR2011Option_2D : PublishOption
    {
        /// <summary>
        /// Same default values as the 2010 2D class, under the R2011 2D key.
        /// EnableLargeAssemblyMode is assigned before Facet_Quality here.
        /// </summary>
        public InvR2011Option_2D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2011_2D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;
            //Properties
            PublishProperties = true;
            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All Sheeets
            PublishAllSheets = true;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            EnableLargeAssemblyMode = false;

            Facet_Quality = Facet_Quality.MediumFacetQuality;
        }
        /// <summary>
        /// Same PublishMode conversion; the default assigned above is CompleteDWFPublish.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    //Inventor R2011 3D options

    [XmlRoot("InvR2011Option_3D")]
    public class InvR2011Option_3D : PublishOption
    {
        /// <summary>
        /// Same values as the 2010 3D class, under the R2011 3D key, including PublishAll3DModels
        /// false and an empty Password.
        /// </summary>
        public InvR2011Option_3D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2011_3D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;
            //Properties
            PublishProperties = true;
            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All 3D Models
            PublishAll3DModels = false;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Password Enable
            PasswordProtect = false;
            //Password
            Password = "";
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            EnableLargeAssemblyMode = false;

            Facet_Quality = Facet_Quality.MediumFacetQuality;
        }
        /// <summary>
        /// Same PublishMode conversion as the other classes.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    //Inventor R2012 2D options

    [XmlRoot("InvR2012Option_2D")]
    public class InvR2012Option_2D : PublishOption
    {
        /// <summary>
        /// From 2012, the classes also set PartPublishSheetMetalInformation,
        /// PartPublishSheetMetalFlatPattern and PartPublishSheetMetalStyleInformation to true. The
        /// older SheetMetalPart, SheetMetalFlatPattern and SheetMetalStyleInfo flags stay on too,
        /// so both sets are enabled by default.
        /// </summary>
        public InvR2012Option_2D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2012_2D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;
            //Properties
            PublishProperties = true;
            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All Sheeets
            PublishAllSheets = true;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Sheet Metal Part (Version 15.1 Options)
            PartPublishSheetMetalInformation = true;
            //Sheet Metal Flat Pattern (Version 15.1 Options)
            PartPublishSheetMetalFlatPattern = true;
            //Sheet Metal Style Information (Version 15.1 Options)
            PartPublishSheetMetalStyleInformation = true;
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            EnableLargeAssemblyMode = false;

            Facet_Quality = Facet_Quality.MediumFacetQuality;
        }
        /// <summary>
        /// Same PublishMode conversion, backed by m_PublishMode.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    //Inventor R2012 3D options

    [XmlRoot("InvR2012Option_3D")]
    public class InvR2012Option_3D : PublishOption
    {
        /// <summary>
        /// 3D defaults for 2012: the 2011 3D values plus the three PartPublishSheetMetal flags set
        /// to true.
        /// </summary>
        public InvR2012Option_3D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2012_3D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;
            //Properties
            PublishProperties = true;
            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All 3D Models
            PublishAll3DModels = false;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Password Enable
            PasswordProtect = false;
            //Password
            Password = "";
            //Sheet Metal Part (Version 15.1 Options)
            PartPublishSheetMetalInformation = true;
            //Sheet Metal Flat Pattern (Version 15.1 Options)
            PartPublishSheetMetalFlatPattern = true;
            //Sheet Metal Style Information (Version 15.1 Options)
            PartPublishSheetMetalStyleInformation = true;
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            EnableLargeAssemblyMode = false;

            Facet_Quality = Facet_Quality.MediumFacetQuality;
        }
        /// <summary>
        /// Same PublishMode conversion as the other classes.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    /// <summary>
    /// XmlRoot gives the element name used when an instance is serialized as the root of its own
    /// document.
    /// </summary>
    [XmlRoot("InvR2013Option_2D")]
    public class InvR2013Option_2D : PublishOption
    {
        /// <summary>
        /// The 2013 2D defaults are the same as the 2012 2D ones, under the R2013 2D key. This is
        /// the first object in PublishOptionsManager's default list.
        /// </summary>
        public InvR2013Option_2D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2013_2D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;
            //Properties
            PublishProperties = true;
            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All Sheets
            PublishAllSheets = true;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Sheet Metal Part (Version 15.1 Options)
            PartPublishSheetMetalInformation = true;
            //Sheet Metal Flat Pattern (Version 15.1 Options)
            PartPublishSheetMetalFlatPattern = true;
            //Sheet Metal Style Information (Version 15.1 Options)
            PartPublishSheetMetalStyleInformation = true;
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            EnableLargeAssemblyMode = false;

            Facet_Quality = Facet_Quality.MediumFacetQuality;
        }
        /// <summary>
        /// Same PublishMode conversion as the other classes.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }

    //Inventor R2013 3D options

    [XmlRoot("InvR2013Option_3D")]
    public class InvR2013Option_3D : PublishOption
    {
        /// <summary>
        /// 3D defaults for 2013, identical to the 2012 3D values, under the R2013 3D key.
        /// </summary>
        public InvR2013Option_3D()
        {
            ID = OptionCategoryID.DWF_OPTIONS_INVENTOR_R2013_3D;
            //Publish Mode
            PublishMode = PublishModel.CompleteDWFPublish;
            //Properties
            PublishProperties = true;
            //Include Empty Properties
            IncludeEmptyProperties = true;
            //Publish All 3D Models
            PublishAll3DModels = false;
            //Design Views
            DesignViews = false;
            //Design View
            DesignView = "";
            //Positional Representations
            PositionalRepresentations = false;
            //Positional Representation
            PositionalRepresentation = "";
            //Password Enable
            PasswordProtect = false;
            //Password
            Password = "";
            //Sheet Metal Part (Version 15.1 Options)
            PartPublishSheetMetalInformation = true;
            //Sheet Metal Flat Pattern (Version 15.1 Options)
            PartPublishSheetMetalFlatPattern = true;
            //Sheet Metal Style Information (Version 15.1 Options)
            PartPublishSheetMetalStyleInformation = true;
            //Sheet Metal Part
            SheetMetalPart = true;

            SheetMetalFlatPattern = true;

            SheetMetalStyleInfo = true;

            EnableMarkUpEdit = false;

            EnableMarkUp = false;

            Animations = false;
            //Weldment Preparation
            WeldmentPreparation = true;

            WeldmentSymbol = true;

            EnableLargeAssemblyMode = false;

            Facet_Quality = Facet_Quality.MediumFacetQuality;
        }
        /// <summary>
        /// One of ten identical PublishMode declarations in this file. All ten convert through
        /// PublishModel, so a change to that enum's values affects every class.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            set
            {
                m_PublishMode = (int)value;
            }
            get
            {
                return (PublishModel)m_PublishMode;
            }
        }
    }
}

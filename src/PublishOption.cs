/*
 * Defines the classes XmlSerializer maps to and from the settings file. PublishOption holds the ID
 * and the option values shared by every release set, and PublishOptions is the root element
 * holding a flat array of sets. On reading, each child element's name picks the concrete class to
 * build; on writing, each item's runtime class picks the element name. ItemByID then finds one set
 * by its ID string, so callers select a set by ID, not by its position or class.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DWFGenerator.DWFLibrary.Utils
{
    /// <summary>
    /// Base of every option set: the category ID and the values the release sets share. Every
    /// public property here is written for each set in the settings file.
    /// </summary>
    public class PublishOption
    {
        /// <summary>
        /// Value of the ID element; when two sets share an ID, ItemByID returns the earlier one.
        /// </summary>
        protected String m_strID;
        /// <summary>
        /// This field and the others with no public property in this class are protected, and
        /// XmlSerializer writes only public fields and read/write properties, so they reach the
        /// file only through properties a derived class declares.
        /// </summary>
        protected int m_PublishMode;
        protected PublishModel m_enumPublishMode;
        protected bool m_bPublishAllSheets;
        protected bool m_bAllSheets;
        protected bool m_bShowExcludedSheets;
        protected bool m_bInclude3DModel;
        protected bool m_bPasswordProtect;
        protected string m_strPassword;
        protected bool m_bComponentProperties;
        protected bool m_bMassProperties;
        protected bool m_bDisplayInViewer;
        protected bool m_bSheetMetalPart;
        protected bool m_bSheetMetalFlatPattern;
        protected bool m_bSheetMetalStyleInfo;
        protected bool m_bSheetMetalStyleInformation;
        protected bool m_bEnableMarkUp;
        protected bool m_bEnableMarks;
        protected bool m_bEnableMarkUps;
        protected bool m_bEnableMarkUpEdit;
        protected bool m_bWeldmentPreparation;
        protected bool m_bWeldmentSymbol;
        protected bool m_bWeldmentSymbols;
        protected bool m_bEnablePrinting;
        protected bool m_bEnablePrint;
        protected bool m_bEnableMeasure;
        protected bool m_bLaunchViewer;
        protected bool m_bPublishProperties;
        protected bool m_bIncludeEmptyProperties;
        protected bool m_bIncludeBlankProperties;
        protected bool m_bPublishAll3DModels;
        protected bool m_bBOMStructure;
        protected bool m_bBOMPartsOnly;
        protected bool m_bDesignViews;
        protected string m_strDesignView;
        protected bool m_bIncludeDesignViews;
        protected bool m_bPositionalRepresentations;
        protected string m_strPositionalRepresentation;
        protected bool m_bIncludePositionalReps;
        protected bool m_bAnimations;
        protected bool m_bIncludeAnimations;
        protected bool m_bIncludeAllMembers;
        /// <summary>
        /// Starts at the medium default, so sets that never set it still write a named value.
        /// </summary>
        protected Facet_Quality m_enumFacet_Quality = Facet_Quality.MediumFacetQuality;
        protected bool m_bEnableLargeAssemblyMode;
        protected bool m_bPartPublishSheetMetalInformation;
        protected bool m_bPartPublishSheetMetalFlatPattern;
        protected bool m_bPartPublishSheetMetalStyleInformation;
        protected string m_strDWFType;

        /// <summary>
        /// Form = Unqualified writes the element without namespace qualification, and with no name
        /// given the element takes the property's name, so the file holds a plain ID element; every
        /// property below follows the same pattern.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String ID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }
        /// <summary>
        /// Each property only forwards to its field, so reading a file sets the fields through
        /// these setters with no checks or conversions.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PublishAllSheets
        {
            get { return m_bPublishAllSheets; }
            set { m_bPublishAllSheets = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PasswordProtect
        {
            get { return m_bPasswordProtect; }
            set { m_bPasswordProtect = value; }
        }
        /// <summary>
        /// A null Password is left out of the written XML, since XmlSerializer omits null reference
        /// values that are not marked nillable; the bool properties are always written because a
        /// value type cannot be null.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Password
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool SheetMetalPart
        {
            get { return m_bSheetMetalPart; }
            set { m_bSheetMetalPart = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool SheetMetalFlatPattern
        {
            get { return m_bSheetMetalFlatPattern; }
            set { m_bSheetMetalFlatPattern = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool SheetMetalStyleInfo
        {
            get { return m_bSheetMetalStyleInfo; }
            set { m_bSheetMetalStyleInfo = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool EnableMarkUp
        {
            get { return m_bEnableMarkUp; }
            set { m_bEnableMarkUp = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool EnableMarks
        {
            get { return m_bEnableMarks; }
            set { m_bEnableMarks = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool WeldmentPreparation
        {
            get { return m_bWeldmentPreparation; }
            set { m_bWeldmentPreparation = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool WeldmentSymbol
        {
            get { return m_bWeldmentSymbol; }
            set { m_bWeldmentSymbol = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool EnablePrinting
        {
            get { return m_bEnablePrinting; }
            set { m_bEnablePrinting = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool EnableMeasure
        {
            get { return m_bEnableMeasure; }
            set { m_bEnableMeasure = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool LaunchViewer
        {
            get { return m_bLaunchViewer; }
            set { m_bLaunchViewer = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PublishProperties
        {
            get { return m_bPublishProperties; }
            set { m_bPublishProperties = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool IncludeEmptyProperties
        {
            get { return m_bIncludeEmptyProperties; }
            set { m_bIncludeEmptyProperties = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PublishAll3DModels
        {
            get { return m_bPublishAll3DModels; }
            set { m_bPublishAll3DModels = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool DesignViews
        {
            get { return m_bDesignViews; }
            set { m_bDesignViews = value; }
        }
        /// <summary>
        /// The design view is named by a string, so, like Password, a null value produces no
        /// element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string DesignView
        {
            get { return m_strDesignView; }
            set { m_strDesignView = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PositionalRepresentations
        {
            get { return m_bPositionalRepresentations; }
            set { m_bPositionalRepresentations = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PositionalRepresentation
        {
            get { return m_strPositionalRepresentation; }
            set { m_strPositionalRepresentation = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool EnableMarkUpEdit
        {
            get { return m_bEnableMarkUpEdit; }
            set { m_bEnableMarkUpEdit = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Animations
        {
            get { return m_bAnimations; }
            set { m_bAnimations = value; }
        }
        /// <summary>
        /// The property has the same name as its enum type, which C# allows; member access such as
        /// Facet_Quality.MediumFacetQuality in the field initializer still reaches the enum.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Facet_Quality Facet_Quality
        {
            get { return m_enumFacet_Quality; }
            set { m_enumFacet_Quality = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool EnableLargeAssemblyMode
        {
            get { return m_bEnableLargeAssemblyMode; }
            set { m_bEnableLargeAssemblyMode = value; }
        }
        /// <summary>
        /// Separate from SheetMetalPart and the other SheetMetal flags above; each is its own
        /// element, and the class never sets one from another.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PartPublishSheetMetalInformation
        {
            get { return m_bPartPublishSheetMetalInformation; }
            set { m_bPartPublishSheetMetalInformation = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PartPublishSheetMetalFlatPattern
        {
            get { return m_bPartPublishSheetMetalFlatPattern; }
            set { m_bPartPublishSheetMetalFlatPattern = value; }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool PartPublishSheetMetalStyleInformation
        {
            get { return m_bPartPublishSheetMetalStyleInformation; }
            set { m_bPartPublishSheetMetalStyleInformation = value; }
        }
    }

    /// <summary>
    /// Root of the settings file: one element per option set, named for its class.
    /// </summary>
    public class PublishOptions
    {
        /// <summary>
        /// Each XmlElement pairs an element name with a class. When writing, an item's runtime type
        /// chooses the element name, and when reading, the name chooses the class to construct, so
        /// the array may mix these types in any order and keeps the document's order. Because the
        /// attributes sit on the array itself, the sets are written directly under PublishOptions
        /// with no wrapper element. XmlSerializer skips a child whose name is not listed here
        /// instead of reading it, and it cannot write an item whose runtime type is not listed.
        /// </summary>
        [XmlElement("InvR2013Option_2D", typeof(InvR2013Option_2D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2013Option_3D", typeof(InvR2013Option_3D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2012Option_2D", typeof(InvR2012Option_2D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2012Option_3D", typeof(InvR2012Option_3D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2011Option_2D", typeof(InvR2011Option_2D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2011Option_3D", typeof(InvR2011Option_3D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2010Option_2D", typeof(InvR2010Option_2D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2010Option_3D", typeof(InvR2010Option_3D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2009Option_2D", typeof(InvR2009Option_2D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("InvR2009Option_3D", typeof(InvR2009Option_3D), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADCommonPublishOption2013", typeof(ACADCommonPublishOption2013), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_AutoCAD2013", typeof(ACADPageSetupOption_AutoCAD2013), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_Mechanical2013", typeof(ACADPageSetupOption_Mechanical2013), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADCommonPublishOption2012", typeof(ACADCommonPublishOption2012), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_AutoCAD2012", typeof(ACADPageSetupOption_AutoCAD2012), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_Mechanical2012", typeof(ACADPageSetupOption_Mechanical2012), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADCommonPublishOption2011", typeof(ACADCommonPublishOption2011), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_AutoCAD2011", typeof(ACADPageSetupOption_AutoCAD2011), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_Mechanical2011", typeof(ACADPageSetupOption_Mechanical2011), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADCommonPublishOption2010", typeof(ACADCommonPublishOption2010), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_AutoCAD2010", typeof(ACADPageSetupOption_AutoCAD2010), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_Mechanical2010", typeof(ACADPageSetupOption_Mechanical2010), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADCommonPublishOption2009", typeof(ACADCommonPublishOption2009), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_AutoCAD2009", typeof(ACADPageSetupOption_AutoCAD2009), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ACADPageSetupOption_Mechanical2009", typeof(ACADPageSetupOption_Mechanical2009), Form = XmlSchemaForm.Unqualified)]
        public PublishOption[] Items;

        /// <summary>
        /// The set whose ID equals strID, or null when there is none.
        /// </summary>
        public PublishOption ItemByID(String strID)
        {
            // Items is null on an instance whose array was never assigned, so the guard returns
            // null instead of throwing in the loop.
            if (Items == null)
            {
                return null;
            }
            // Linear scan in array order; the first set with a matching ID wins, so a later
            // duplicate is never returned.
            foreach (PublishOption option in Items)
            {
                // String == compares ordinally and case-sensitively, so
                // "dwfoptions.autocad.common2012" does not find "DwfOptions.AutoCAD.Common2012". A
                // null strID matches a set whose ID is null, such as one read from an element with
                // no ID child.
                if (option.ID == strID)
                {
                    return option;
                }
            }
            // Also reached for an empty array; callers must check for null, as the example program
            // does.
            return null;
        }
    }
}

/*
 * Holds one preset of publish settings for 3D output, tagged with a fixed ID string and filled
 * with defaults by its constructor. Each public property reads and writes one backing field. Only
 * the large-assembly flag and the facet quality fields are declared here; the rest, and ID, come
 * from PublishOption. The constructor sets every default through the property setters, so the
 * fields already hold values before a caller or XmlSerializer changes them. Each property is
 * marked as an XML element in unqualified form, so XmlSerializer writes it under the property's
 * name without a namespace qualifier.
 */
using System.Windows.Forms;
namespace DWFGenerator.DWFLibrary.Utils.Custom
{
    /// <summary>
    /// Derives from PublishOption. The class is not partial, so the ID member and the m_ fields
    /// used below without a declaration here must be inherited from that base.
    /// </summary>
    public class InvR2010Option_3D : PublishOption
    {
        /// <summary>
        /// Backs LargeAssemblyMode. Because it is protected, derived classes can read or change it
        /// directly without going through the property.
        /// </summary>
        protected bool m_bLargeAssemblyMode;
        /// <summary>
        /// Facet quality; XmlSerializer writes it as the enum member name.
        /// </summary>
        protected Facet_Quality m_enumResolution;
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor like this one. When it reads XML,
        /// it calls this constructor first and then assigns only the elements it finds, so any
        /// element missing from the input keeps the default set here.
        /// </summary>
        public InvR2010Option_3D()
        {
            // This ID is the only value this constructor sets differently from the R2011 and R2013
            // 3D constructors; every other default matches line for line.
            ID = "DwfOptions.Inventor.R2010.3D";
            PublishMode = PublishModel.CustomDWFPublish;
            PasswordProtect = false;
            // Starts as an empty string rather than null, so XmlSerializer writes an empty
            // Password element instead of leaving the element out.
            Password = "";
            ComponentProperties = false;
            MassProperties = false;
            DisplayInViewer = false;
            SheetMetalFlatPattern = false;
            SheetMetalStyleInformation = false;
            WeldmentPreparation = false;
            WeldmentSymbols = false;
            // Measure, print, markups and markup editing start enabled. Every other boolean in
            // this constructor starts false.
            EnableMeasure = true;
            EnablePrint = true;
            IncludeBlankProperties = false;
            BOMStructure = false;
            BOMPartsOnly = false;
            IncludeDesignViews = false;
            IncludePositionalReps = false;
            IncludeAnimations = false;
            IncludeAllMembers = false;
            EnableMarkUps = true;
            EnableMarkUpEdit = true;
            // A plain string that is never checked; whatever is assigned later is serialized
            // exactly as written.
            DWFType = "DWFx";
            LargeAssemblyMode = false;
            // Medium is the starting facet quality, so an XML input that has no Resolution element
            // deserializes to this value.
            Resolution = Facet_Quality.MediumFacetQuality;
        }
        /// <summary>
        /// PublishMode is an enum, so XmlSerializer writes the member name, not the number. Its
        /// backing field is inherited from PublishOption.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PublishModel PublishMode
        {
            get { return m_enumPublishMode; }
            set { m_enumPublishMode = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PasswordProtect
        {
            // Stored separately from Password: true with an empty Password, or false with a
            // non-empty one, is accepted without complaint.
            get { return m_bPasswordProtect; }
            set { m_bPasswordProtect = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password
        {
            // A null assigned here is stored as given, and XmlSerializer then leaves out the
            // element. Reading that XML back runs the constructor and so restores the empty
            // string, not null.
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ComponentProperties
        {
            get { return m_bComponentProperties; }
            set { m_bComponentProperties = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool MassProperties
        {
            get { return m_bMassProperties; }
            set { m_bMassProperties = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DisplayInViewer
        {
            get { return m_bDisplayInViewer; }
            set { m_bDisplayInViewer = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SheetMetalFlatPattern
        {
            get { return m_bSheetMetalFlatPattern; }
            set { m_bSheetMetalFlatPattern = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SheetMetalStyleInformation
        {
            get { return m_bSheetMetalStyleInformation; }
            set { m_bSheetMetalStyleInformation = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool WeldmentPreparation
        {
            get { return m_bWeldmentPreparation; }
            set { m_bWeldmentPreparation = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool WeldmentSymbols
        {
            get { return m_bWeldmentSymbols; }
            set { m_bWeldmentSymbols = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool EnableMeasure
        {
            get { return m_bEnableMeasure; }
            set { m_bEnableMeasure = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool EnablePrint
        {
            get { return m_bEnablePrint; }
            set { m_bEnablePrint = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IncludeBlankProperties
        {
            get { return m_bIncludeBlankProperties; }
            set { m_bIncludeBlankProperties = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BOMStructure
        {
            // BOMStructure and BOMPartsOnly are separate flags, and nothing here stops both from
            // being true at once.
            get { return m_bBOMStructure; }
            set { m_bBOMStructure = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BOMPartsOnly
        {
            get { return m_bBOMPartsOnly; }
            set { m_bBOMPartsOnly = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IncludeDesignViews
        {
            get { return m_bIncludeDesignViews; }
            set { m_bIncludeDesignViews = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IncludePositionalReps
        {
            get { return m_bIncludePositionalReps; }
            set { m_bIncludePositionalReps = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IncludeAnimations
        {
            get { return m_bIncludeAnimations; }
            set { m_bIncludeAnimations = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IncludeAllMembers
        {
            get { return m_bIncludeAllMembers; }
            set { m_bIncludeAllMembers = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool EnableMarkUps
        {
            get { return m_bEnableMarkUps; }
            set { m_bEnableMarkUps = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool EnableMarkUpEdit
        {
            get { return m_bEnableMarkUpEdit; }
            set { m_bEnableMarkUpEdit = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DWFType
        {
            get { return m_strDWFType; }
            set { m_strDWFType = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool LargeAssemblyMode
        {
            // Unlike most properties here, this one uses a field declared in this class rather
            // than an inherited one.
            get { return m_bLargeAssemblyMode; }
            set { m_bLargeAssemblyMode = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Facet_Quality Resolution
        {
            // Any integer cast to Facet_Quality is stored unchecked. XmlSerializer, however,
            // throws when it has to write a value that is not a named member, and it also throws
            // when it reads a name that the enum does not define.
            get { return m_enumResolution; }
            set { m_enumResolution = value; }
        }
    }
}

/*
 * Holds one 2D drawing publish preset, tagged with a fixed ID string, whose constructor supplies
 * the defaults. Every property is a direct get/set over a field inherited from PublishOption.
 * Nothing validates the values or keeps them consistent with one another. Because the defaults
 * pass through the setters, the inherited fields are filled before a caller or XmlSerializer
 * overrides them. The XmlElement attributes in unqualified form give each property an element of
 * the same name with no namespace qualifier.
 */
using System.Windows.Forms;
namespace DWFGenerator.DWFLibrary.Utils.Custom
{
    /// <summary>
    /// Declares no fields; ID and all m_ fields used below come from PublishOption.
    /// </summary>
    public class InvR2013Option_2D : PublishOption
    {
        /// <summary>
        /// XmlSerializer calls this parameterless constructor and then sets only the elements
        /// present in the XML. Anything missing from the input keeps these defaults.
        /// </summary>
        public InvR2013Option_2D()
        {
            // Except for this ID, every default matches the R2011 2D constructor.
            ID = "DwfOptions.Inventor.R2013.2D";
            PublishMode = PublishModel.CustomDWFPublish;
            // All sheets are selected at the start. ShowExcludedSheets and Include3DModel are
            // separate flags that start false.
            AllSheets = true;
            ShowExcludedSheets = false;
            Include3DModel = false;
            PasswordProtect = false;
            // An empty string instead of null, so that serialization still emits a Password
            // element.
            Password = "";
            DisplayInViewer = false;
            EnableMeasure = true;
            EnablePrint = true;
            IncludeBlankProperties = false;
            EnableMarkUps = true;
            EnableMarkUpEdit = true;
            DWFType = "DWFx";
        }
        /// <summary>
        /// The attribute still applies to PublishMode across the blank line below; the enum value
        /// is written by member name.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
      
        public PublishModel PublishMode
        {
            get { return m_enumPublishMode; }
            set { m_enumPublishMode = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AllSheets
        {
            get { return m_bAllSheets; }
            set { m_bAllSheets = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ShowExcludedSheets
        {
            get { return m_bShowExcludedSheets; }
            set { m_bShowExcludedSheets = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Include3DModel
        {
            get { return m_bInclude3DModel; }
            set { m_bInclude3DModel = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PasswordProtect
        {
            get { return m_bPasswordProtect; }
            // Stored with no link to Password, so any pairing of the two is kept as given.
            set { m_bPasswordProtect = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DisplayInViewer
        {
            get { return m_bDisplayInViewer; }
            set { m_bDisplayInViewer = value; }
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
            // Any string, or null, is stored unchecked. A null value makes XmlSerializer leave the
            // element out.
            get { return m_strDWFType; }
            set { m_strDWFType = value; }
        }
    }
}

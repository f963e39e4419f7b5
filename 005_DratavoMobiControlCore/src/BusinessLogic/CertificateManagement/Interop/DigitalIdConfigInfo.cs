/*
 * Describes one full configuration as exchanged in XML: naming and location strings, a list of
 * alternative names and a required type. It also holds binary signer certificates, two
 * vendor-specific sub-objects and an access role list. XmlSerializer writes thirteen unqualified
 * elements in Order 0 through 12. Name and rolesGrantingAccess lack IsNullable and vanish when
 * null, Type is a value type and is always written, and every other null member becomes a nil
 * element.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    ///     <para>Represents a Digital ID configuration.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class DigitalIdConfigInfo {
        
        /// <summary>
        /// Name has no IsNullable, so a null name is left out of the XML entirely, unlike the
        /// nullable strings that follow it.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// The field is spelled rDNFormat, but the element name follows the property, so it appears
        /// on the wire as RDNFormat.
        /// </summary>
        private string rDNFormatField;
        
        private string searchbaseField;
        
        /// <summary>
        /// Pairs with the filter's managedCA, but the element name here is ManagedCA; the different
        /// casing makes it a different XML name.
        /// </summary>
        private string managedCAField;
        
        private string categoryField;
        
        /// <summary>
        /// Serialized as a subjectAltNames wrapper holding one item element per entry; a null array
        /// gives a nil wrapper.
        /// </summary>
        private SubjectAltName[] subjectAltNamesField;
        
        private string descriptionField;
        
        /// <summary>
        /// A non-nullable enum is always written. A freshly constructed object therefore sends the
        /// enum's zero value unless Type is assigned.
        /// </summary>
        private ManagedCaType typeField;
        
        /// <summary>
        /// Each inner byte array becomes one base64-encoded item element, so an outer array holding
        /// two byte arrays yields two item children. A null outer array gives a nil wrapper.
        /// </summary>
        private byte[][] p10TrustedSignerCertificatesField;
        
        /// <summary>
        /// A plain nullable string; nothing in this class relates it to the signer certificates
        /// above.
        /// </summary>
        private string p10CertStreamPolicyField;
        
        /// <summary>
        /// The two sub-objects are independent nullable elements. Nothing here limits them to one
        /// at a time, so a caller can send either, both or neither, and each null one appears as
        /// nil.
        /// </summary>
        private DigitalIdConfigEntrustSpecificInfo entrustSpecificInfoField;
        
        private DigitalIdConfigMicrosoftSpecificInfo microsoftSpecificInfoField;
        
        /// <summary>
        /// This array has no IsNullable, so null omits the wrapper entirely, whereas an empty array
        /// still writes an empty rolesGrantingAccess element.
        /// </summary>
        private string[] rolesGrantingAccessField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string RDNFormat {
            get {
                return this.rDNFormatField;
            }
            set {
                this.rDNFormatField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string Searchbase {
            get {
                return this.searchbaseField;
            }
            set {
                this.searchbaseField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string ManagedCA {
            get {
                return this.managedCAField;
            }
            set {
                this.managedCAField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SubjectAltName[] subjectAltNames {
            // The setter stores the array reference it is given. Changing that array's contents
            // after assignment therefore changes what is serialized later.
            get {
                return this.subjectAltNamesField;
            }
            set {
                this.subjectAltNamesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public ManagedCaType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=false)]
        public byte[][] p10TrustedSignerCertificates {
            get {
                return this.p10TrustedSignerCertificatesField;
            }
            set {
                this.p10TrustedSignerCertificatesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public string p10CertStreamPolicy {
            get {
                return this.p10CertStreamPolicyField;
            }
            set {
                this.p10CertStreamPolicyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public DigitalIdConfigEntrustSpecificInfo EntrustSpecificInfo {
            get {
                return this.entrustSpecificInfoField;
            }
            set {
                this.entrustSpecificInfoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        public DigitalIdConfigMicrosoftSpecificInfo MicrosoftSpecificInfo {
            get {
                return this.microsoftSpecificInfoField;
            }
            set {
                this.microsoftSpecificInfoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] rolesGrantingAccess {
            get {
                return this.rolesGrantingAccessField;
            }
            set {
                this.rolesGrantingAccessField = value;
            }
        }
    }
}

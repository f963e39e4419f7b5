/*
 * Describes one named graphic: a binary payload, an optional secondary payload, a description and
 * a role list, in Order 0 to 4. Both byte arrays are written as base64Binary text. Only
 * secondaryData is IsNullable, so it alone becomes a nil element when null. A null name, data,
 * description or role list is simply left out.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class SmartCredentialGraphicInfo {
        
        private string nameField;
        
        /// <summary>
        /// Data is not IsNullable, so a null array omits the data element. An empty array instead
        /// writes an empty data element with no base64 text.
        /// </summary>
        private byte[] dataField;
        
        /// <summary>
        /// For example, the three bytes 0x01 0x02 0x03 encode as AQID, while a null value becomes
        /// &lt;secondaryData xsi:nil="true"/&gt;.
        /// </summary>
        private byte[] secondaryDataField;
        
        private string descriptionField;
        
        /// <summary>
        /// Uses the same role-list layout as DigitalIdConfigInfo: a wrapper with item children,
        /// omitted entirely when null.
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=1)]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true, Order=2)]
        public byte[] secondaryData {
            get {
                return this.secondaryDataField;
            }
            set {
                this.secondaryDataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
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

/*
 * Wraps an array of graphic entries in one element named SmartCredentialGraphicInfo, with each
 * entry written as an item child. The array is not IsNullable, so a null array leaves the wrapper
 * out, while an empty one writes it with no items.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class SmartCredentialGraphicInfoList {
        
        /// <summary>
        /// The property shares its name with its element type, so the wrapper element name and the
        /// type name coincide; renaming either one does not rename the other.
        /// </summary>
        private SmartCredentialGraphicInfo[] smartCredentialGraphicInfoField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SmartCredentialGraphicInfo[] SmartCredentialGraphicInfo {
            get {
                return this.smartCredentialGraphicInfoField;
            }
            set {
                this.smartCredentialGraphicInfoField = value;
            }
        }
    }
}

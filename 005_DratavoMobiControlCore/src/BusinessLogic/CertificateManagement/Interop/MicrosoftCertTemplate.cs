/*
 * Pairs a template name with a PivContainer value, serialized as Name then PivContainer. Both are
 * unqualified, and neither is IsNullable, so a null member is dropped from the element rather than
 * written as nil. Instances appear as the item children of the certTemplates lists.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class MicrosoftCertTemplate {
        
        /// <summary>
        /// Element names here start upper case (Name, PivContainer), unlike the lower-case name
        /// element used by other types in this namespace.
        /// </summary>
        private string nameField;
        
        private PivContainer pivContainerField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public PivContainer PivContainer {
            get {
                return this.pivContainerField;
            }
            set {
                this.pivContainerField = value;
            }
        }
    }
}

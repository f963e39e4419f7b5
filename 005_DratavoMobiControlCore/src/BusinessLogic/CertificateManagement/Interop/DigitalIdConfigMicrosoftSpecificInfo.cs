/*
 * Wraps a single optional list of certificate templates and is embedded in DigitalIdConfigInfo as
 * one of its two vendor-specific sub-objects. The list is written as a certTemplates wrapper with
 * item children, and a null list becomes a nil element.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    ///     <para>Represents a Digital ID configuration's specific Microsoft parameters.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class DigitalIdConfigMicrosoftSpecificInfo {
        
        /// <summary>
        /// The matching Parms type carries this same list plus two flags; this type has the list
        /// alone.
        /// </summary>
        private MicrosoftCertTemplate[] certTemplatesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MicrosoftCertTemplate[] certTemplates {
            get {
                return this.certTemplatesField;
            }
            set {
                this.certTemplatesField = value;
            }
        }
    }
}

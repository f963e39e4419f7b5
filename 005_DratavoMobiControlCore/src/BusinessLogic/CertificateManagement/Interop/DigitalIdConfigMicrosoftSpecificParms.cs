/*
 * Carries a template list together with two tri-state flags, mergeCertTemplates and
 * removeCertTemplates. They are serialized in that order at Order 0, 1 and 2. All three are
 * IsNullable, so an unset flag or list is still sent as a nil element rather than being left out.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class DigitalIdConfigMicrosoftSpecificParms {
        
        /// <summary>
        /// Uses the same item-wrapped layout as the list in DigitalIdConfigMicrosoftSpecificInfo. A
        /// null list is written as nil, and an empty one as an empty wrapper.
        /// </summary>
        private MicrosoftCertTemplate[] certTemplatesField;
        
        /// <summary>
        /// This class keeps no rule between the two flags and the list. Setting both flags to true,
        /// or setting a flag with a null list, is accepted here and passed into the XML as is; what
        /// the combination means is left to whoever reads it.
        /// </summary>
        private System.Nullable<bool> mergeCertTemplatesField;
        
        private System.Nullable<bool> removeCertTemplatesField;
        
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
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public System.Nullable<bool> mergeCertTemplates {
            get {
                return this.mergeCertTemplatesField;
            }
            set {
                this.mergeCertTemplatesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public System.Nullable<bool> removeCertTemplates {
            get {
                return this.removeCertTemplatesField;
            }
            set {
                this.removeCertTemplatesField = value;
            }
        }
    }
}

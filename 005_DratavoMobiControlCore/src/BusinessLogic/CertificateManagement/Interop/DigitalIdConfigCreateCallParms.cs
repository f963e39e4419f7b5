/*
 * Holds the request body for creating a named configuration: a name plus a parameter object.
 * XmlSerializer writes them as two unqualified child elements under the type namespace, always
 * name first and parms second. Neither property sets IsNullable, so a null value drops that
 * element from the output rather than writing a nil marker.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    ///     <para>Represents the parameters for a Digital ID configuration CREATE operation.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class DigitalIdConfigCreateCallParms {
        
        /// <summary>
        /// The element name comes from the property name exactly, so renaming the property also
        /// renames the element on the wire.
        /// </summary>
        private string nameField;
        
        private DigitalIdConfigParms parmsField;
        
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public DigitalIdConfigParms parms {
            get {
                return this.parmsField;
            }
            set {
                this.parmsField = value;
            }
        }
    }
}

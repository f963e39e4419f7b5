/*
 * Request body for reading one configuration by name: a single unqualified name element in the
 * type namespace. It has the same shape as the delete request but is a distinct type. A null name
 * is omitted from the output, since IsNullable is not set.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    ///     <para>Represents the parameters for a Digital ID configuration GET operation.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class DigitalIdConfigGetCallParms {
        
        /// <summary>
        /// Stored and returned as given; an empty string is serialized as an empty name element.
        /// </summary>
        private string nameField;
        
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
    }
}

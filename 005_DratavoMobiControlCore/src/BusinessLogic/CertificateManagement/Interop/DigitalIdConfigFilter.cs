/*
 * Selection criteria made of two optional strings, managedCA and category, each written by
 * XmlSerializer as an unqualified element in that order. Both are IsNullable, so an unset
 * criterion still appears as a nil element rather than vanishing.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    ///     <para>Represents a Digital ID configuration filter.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class DigitalIdConfigFilter {
        
        /// <summary>
        /// The element name here is lower-camel managedCA, while DigitalIdConfigInfo names its
        /// counterpart ManagedCA. XML names are case-sensitive, so the two do not share an element
        /// name.
        /// </summary>
        private string managedCAField;
        
        private string categoryField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string managedCA {
            get {
                return this.managedCAField;
            }
            set {
                this.managedCAField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }
}

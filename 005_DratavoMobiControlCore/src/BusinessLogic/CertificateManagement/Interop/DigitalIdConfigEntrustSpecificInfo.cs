/*
 * Groups optional settings: three strings, three tri-state flags, an enum and two lists. All nine
 * properties are marked IsNullable, so XmlSerializer writes each unset value as an empty element
 * carrying xsi:nil="true" instead of leaving it out. It writes them in the Order sequence 0
 * through 8, whatever order the properties were assigned in.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    ///     <para>Represents a Digital ID configuration's specific Entrust parameters.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public partial class DigitalIdConfigEntrustSpecificInfo {
        
        private string certTypeField;
        
        private string userTypeField;
        
        private string roleField;
        
        /// <summary>
        /// A Nullable bool gives three states: true, false and null. Null is written as a nil
        /// element, so the XML shows an explicit absence rather than false.
        /// </summary>
        private System.Nullable<bool> allGroupsField;
        
        /// <summary>
        /// Written as a groups wrapper with one item child per entry, so {"a","b"} becomes
        /// &lt;groups&gt;&lt;item&gt;a&lt;/item&gt;&lt;item&gt;b&lt;/item&gt;&lt;/groups&gt;. A
        /// null array becomes a nil groups element, while an empty array gives an empty wrapper.
        /// </summary>
        private string[] groupsField;
        
        /// <summary>
        /// Uses the same wrapper-and-item layout as groups; the content of each item is laid out by
        /// the serializer for the element type.
        /// </summary>
        private ManagedCaVariable[] variablesField;
        
        /// <summary>
        /// Wrapping the enum in Nullable lets it be left unset; a plain enum field would always be
        /// written, with its zero value by default.
        /// </summary>
        private System.Nullable<ManagedCaDirectoryMode> directoryModeField;
        
        /// <summary>
        /// This flag and CreateIfNotExists are independent tri-state values. Nothing here ties them
        /// to each other or to allGroups, so any combination reaches the XML exactly as set.
        /// </summary>
        private System.Nullable<bool> recoverIfExistsField;
        
        private System.Nullable<bool> createIfNotExistsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string CertType {
            // Element names keep the property casing, so CertType, UserType, Role, DirectoryMode
            // and the two if-flags start upper case while allGroups, groups and variables do not.
            // XML names are case-sensitive, so the casing must stay as it is.
            get {
                return this.certTypeField;
            }
            set {
                this.certTypeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public System.Nullable<bool> allGroups {
            get {
                return this.allGroupsField;
            }
            set {
                this.allGroupsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ManagedCaVariable[] variables {
            get {
                return this.variablesField;
            }
            set {
                this.variablesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public System.Nullable<ManagedCaDirectoryMode> DirectoryMode {
            get {
                return this.directoryModeField;
            }
            set {
                this.directoryModeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public System.Nullable<bool> RecoverIfExists {
            get {
                return this.recoverIfExistsField;
            }
            set {
                this.recoverIfExistsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public System.Nullable<bool> CreateIfNotExists {
            get {
                return this.createIfNotExistsField;
            }
            set {
                this.createIfNotExistsField = value;
            }
        }
    }
}

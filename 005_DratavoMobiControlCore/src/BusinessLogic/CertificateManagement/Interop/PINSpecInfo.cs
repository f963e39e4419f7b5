namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class PINSpecInfo
    {
        private string nameField;

        private int cellSizeField;

        private string[] cellAlphabetField;

        private CellReplacement[] cellReplacementsField;

        private int challengeSizeField;

        private long lifetimeField;

        private int maxUsesField;

        private bool autoDeleteField;

        private string[] rolesGrantingAccessField;

        private string commentField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public int cellSize
        {
            get
            {
                return this.cellSizeField;
            }
            set
            {
                this.cellSizeField = value;
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] cellAlphabet
        {
            get
            {
                return this.cellAlphabetField;
            }
            set
            {
                this.cellAlphabetField = value;
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public CellReplacement[] cellReplacements
        {
            get
            {
                return this.cellReplacementsField;
            }
            set
            {
                this.cellReplacementsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public int challengeSize
        {
            get
            {
                return this.challengeSizeField;
            }
            set
            {
                this.challengeSizeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public long lifetime
        {
            get
            {
                return this.lifetimeField;
            }
            set
            {
                this.lifetimeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public int maxUses
        {
            get
            {
                return this.maxUsesField;
            }
            set
            {
                this.maxUsesField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public bool autoDelete
        {
            get
            {
                return this.autoDeleteField;
            }
            set
            {
                this.autoDeleteField = value;
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] rolesGrantingAccess
        {
            get
            {
                return this.rolesGrantingAccessField;
            }
            set
            {
                this.rolesGrantingAccessField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
    }
}

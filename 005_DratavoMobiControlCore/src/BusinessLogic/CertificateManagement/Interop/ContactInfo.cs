using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop 
{
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ContactInfo
    {
        private bool mappedField;

        private bool hidingMappingField;

        private string contactInfoLabelField;

        private bool contactInfoLabelMappedField;

        private string valueField;

        private bool valueMappedField;

        private string deliveryConfigLabelField;

        private bool deliveryConfigLabelMappedField;

        private bool defaultContactInfoField;

        private bool defaultMappedField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public bool mapped
        {
            get
            {
                return this.mappedField;
            }
            set
            {
                this.mappedField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public bool hidingMapping
        {
            get
            {
                return this.hidingMappingField;
            }
            set
            {
                this.hidingMappingField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string contactInfoLabel
        {
            get
            {
                return this.contactInfoLabelField;
            }
            set
            {
                this.contactInfoLabelField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public bool contactInfoLabelMapped
        {
            get
            {
                return this.contactInfoLabelMappedField;
            }
            set
            {
                this.contactInfoLabelMappedField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 4)]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public bool valueMapped
        {
            get
            {
                return this.valueMappedField;
            }
            set
            {
                this.valueMappedField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 6)]
        public string deliveryConfigLabel
        {
            get
            {
                return this.deliveryConfigLabelField;
            }
            set
            {
                this.deliveryConfigLabelField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public bool deliveryConfigLabelMapped
        {
            get
            {
                return this.deliveryConfigLabelMappedField;
            }
            set
            {
                this.deliveryConfigLabelMappedField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public bool defaultContactInfo
        {
            get
            {
                return this.defaultContactInfoField;
            }
            set
            {
                this.defaultContactInfoField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public bool defaultMapped
        {
            get
            {
                return this.defaultMappedField;
            }
            set
            {
                this.defaultMappedField = value;
            }
        }
    }
}

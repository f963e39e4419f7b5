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
    public class PreproducedCardFilter
    {
        private string serialNumberField;

        private string[] serialNumbersField;

        private SerialNumberRange[] serialNumberRangesField;

        private System.Nullable<System.DateTime> createStartDateField;

        private System.Nullable<System.DateTime> createEndDateField;

        private string[] groupsField;

        private System.Nullable<int> maxReturnField;

        private string nextCardField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public string serialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] serialNumbers
        {
            get
            {
                return this.serialNumbersField;
            }
            set
            {
                this.serialNumbersField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 2)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SerialNumberRange[] serialNumberRanges
        {
            get
            {
                return this.serialNumberRangesField;
            }
            set
            {
                this.serialNumberRangesField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 3)]
        public System.Nullable<System.DateTime> createStartDate
        {
            get
            {
                return this.createStartDateField;
            }
            set
            {
                this.createStartDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 4)]
        public System.Nullable<System.DateTime> createEndDate
        {
            get
            {
                return this.createEndDateField;
            }
            set
            {
                this.createEndDateField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 5)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] groups
        {
            get
            {
                return this.groupsField;
            }
            set
            {
                this.groupsField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 6)]
        public System.Nullable<int> maxReturn
        {
            get
            {
                return this.maxReturnField;
            }
            set
            {
                this.maxReturnField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 7)]
        public string nextCard
        {
            get
            {
                return this.nextCardField;
            }
            set
            {
                this.nextCardField = value;
            }
        }
    }
    /// <remarks/>
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class SmartCredentialFilter
    {
        private string serialNumberField;

        private string cardUIDField;

        private System.Nullable<System.DateTime> loadStartDateField;

        private System.Nullable<System.DateTime> loadEndDateField;

        private string[] groupsField;

        private SmartCredentialState[] statesField;

        private SmartCredentialState[] absentStatesField;

        private System.Nullable<int> maxReturnField;

        private string nextSmartCredentialSerialNumberField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public string serialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)]
        public string cardUID
        {
            get
            {
                return this.cardUIDField;
            }
            set
            {
                this.cardUIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 2)]
        public System.Nullable<System.DateTime> loadStartDate
        {
            get
            {
                return this.loadStartDateField;
            }
            set
            {
                this.loadStartDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 3)]
        public System.Nullable<System.DateTime> loadEndDate
        {
            get
            {
                return this.loadEndDateField;
            }
            set
            {
                this.loadEndDateField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 4)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] groups
        {
            get
            {
                return this.groupsField;
            }
            set
            {
                this.groupsField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 5)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SmartCredentialState[] states
        {
            get
            {
                return this.statesField;
            }
            set
            {
                this.statesField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 6)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SmartCredentialState[] absentStates
        {
            get
            {
                return this.absentStatesField;
            }
            set
            {
                this.absentStatesField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 7)]
        public System.Nullable<int> maxReturn
        {
            get
            {
                return this.maxReturnField;
            }
            set
            {
                this.maxReturnField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 8)]
        public string nextSmartCredentialSerialNumber
        {
            get
            {
                return this.nextSmartCredentialSerialNumberField;
            }
            set
            {
                this.nextSmartCredentialSerialNumberField = value;
            }
        }
    }
    /// <remarks/>
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ReportCreateParms
    {
        private string nameField;

        private string descriptionField;

        private string formatField;

        private NameValue[] parameterPropertiesField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string Name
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

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string Format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 3)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public NameValue[] ParameterProperties
        {
            get
            {
                return this.parameterPropertiesField;
            }
            set
            {
                this.parameterPropertiesField = value;
            }
        }
    }

    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ReportCreateCallParms
    {
        private ReportCreateParms parmsField;

        private ReportCreateFilters filtersField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public ReportCreateParms Parms
        {
            get
            {
                return this.parmsField;
            }
            set
            {
                this.parmsField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public ReportCreateFilters Filters
        {
            get
            {
                return this.filtersField;
            }
            set
            {
                this.filtersField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ReportDefinitionListResult
    {
        private ReportDefinitionInfo[] definitionsField;

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public ReportDefinitionInfo[] definitions
        {
            get
            {
                return this.definitionsField;
            }
            set
            {
                this.definitionsField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ReportDefinitionInfo
    {
        private string nameField;

        private string displayNameField;

        private string helpMessageField;

        private ReportDataSourceType dataSourceField;

        private string[] formatsField;

        private string[] rolesGrantingAccessField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string Name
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

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 2)]
        public string HelpMessage
        {
            get
            {
                return this.helpMessageField;
            }
            set
            {
                this.helpMessageField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public ReportDataSourceType DataSource
        {
            get
            {
                return this.dataSourceField;
            }
            set
            {
                this.dataSourceField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] Formats
        {
            get
            {
                return this.formatsField;
            }
            set
            {
                this.formatsField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] RolesGrantingAccess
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
    }

    /// <remarks/>
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ReportDefinitionGetCallParms
    {
        private string nameField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string Name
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
    }

    /// <remarks/>
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class CACertificateLoadVerifyResult
    {
        private CertificateDataType typeField;

        private string issuerDNField;

        private string subjectDNField;

        private string serialNumberField;

        private System.DateTime issueDateField;

        private System.DateTime expiryDateField;

        private string mD5HashField;

        private string sHA1HashField;

        private string sHA256HashField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public CertificateDataType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string IssuerDN
        {
            get
            {
                return this.issuerDNField;
            }
            set
            {
                this.issuerDNField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string SubjectDN
        {
            get
            {
                return this.subjectDNField;
            }
            set
            {
                this.subjectDNField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string serialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public System.DateTime issueDate
        {
            get
            {
                return this.issueDateField;
            }
            set
            {
                this.issueDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public System.DateTime expiryDate
        {
            get
            {
                return this.expiryDateField;
            }
            set
            {
                this.expiryDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string MD5Hash
        {
            get
            {
                return this.mD5HashField;
            }
            set
            {
                this.mD5HashField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string SHA1Hash
        {
            get
            {
                return this.sHA1HashField;
            }
            set
            {
                this.sHA1HashField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string SHA256Hash
        {
            get
            {
                return this.sHA256HashField;
            }
            set
            {
                this.sHA256HashField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class CACertificateLoadVerifyCallParms
    {
        private CACertificateParms parmsField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public CACertificateParms parms
        {
            get
            {
                return this.parmsField;
            }
            set
            {
                this.parmsField = value;
            }
        }
    }
}

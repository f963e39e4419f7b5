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
    public class UserInfo
    {
        private string useridField;

        private string userNameField;

        private string groupField;

        private string partitionField;

        private string userNumberField;

        private string originalIdField;

        private string repositoryField;

        private ContactInfo[] contactInfoListField;

        private string[] aliasesField;

        private string fullNameField;

        private string fullNameInRepositoryField;

        private string localeField;

        private bool badDataField;

        private int failureCountField;

        private DateTime? lockoutDateField;

        private AuthenticatorLockout[] authenticatorLockoutsField;

        private AuthenticationInfo lastAuthField;

        private AuthenticationInfo lastFailedAuthField;

        private bool disabledInRepositoryField;

        private bool expiredInRepositoryField;

        private SharedSecret[] sharedSecretsField;

        private NameValue[] qaSecretsField;

        private NameValue[] authenticationSecretsField;

        private MachineSecretInfo[] machineSecretsField;

        private UserPINInfo pINField;

        private UserOTPInfo[] oTPsField;

        private bool oTPAllowedField;

        private bool usePolicyForOTPDeliveryEnabledField;

        private bool? oTPDeliveryEnabledField;

        private UserPVNInfo pVNField;

        private UserPasswordInfo passwordField;

        private ActivationInfo activationInfoField;

        private UserCardInfo[] cardsField;

        private UserTokenInfo[] tokensField;

        private UserCertificateInfo[] certificatesField;

        private UserFederationInfo[] federationsField;

        private UserDigitalIdInfo[] digitalIdsField;

        private UserSmartCredentialInfo[] smartCredentialsField;

        private UserState? userStateField;

        private string suspendReasonField;

        private string[] rolesField;

        private UserLocation[] userLocationsField;

        private bool usePolicyForMaxLocationHistorySizeField;

        private int? maxLocationHistorySizeField;

        private bool usePolicyForCheckVelocityField;

        private bool? checkVelocityField;

        private bool usePolicyForCheckIPAddressInLocationHistoryField;

        private bool? checkIPAddressInLocationHistoryField;

        private bool usePolicyForExpectedLocationsField;

        private ExpectedLocation[] expectedLocationsField;

        private string[] rolesGrantingAccessField;

        private string commentsField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string Userid
        {
            get
            {
                return this.useridField;
            }
            set
            {
                this.useridField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string Group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 3)]
        public string Partition
        {
            get
            {
                return this.partitionField;
            }
            set
            {
                this.partitionField = value;
            }
        }

        [XmlElement(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public string UserNumber
        {
            get
            {
                return this.userNumberField;
            }
            set
            {
                this.userNumberField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string OriginalId
        {
            get
            {
                return this.originalIdField;
            }
            set
            {
                this.originalIdField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string Repository
        {
            get
            {
                return this.repositoryField;
            }
            set
            {
                this.repositoryField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 7)]
        public ContactInfo[] ContactInfoList
        {
            get
            {
                return this.contactInfoListField;
            }
            set
            {
                this.contactInfoListField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public string[] Aliases
        {
            get
            {
                return this.aliasesField;
            }
            set
            {
                this.aliasesField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 9)]
        public string FullName
        {
            get
            {
                return this.fullNameField;
            }
            set
            {
                this.fullNameField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 10)]
        public string FullNameInRepository
        {
            get
            {
                return this.fullNameInRepositoryField;
            }
            set
            {
                this.fullNameInRepositoryField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 11)]
        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public bool BadData
        {
            get
            {
                return this.badDataField;
            }
            set
            {
                this.badDataField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public int FailureCount
        {
            get
            {
                return this.failureCountField;
            }
            set
            {
                this.failureCountField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 14)]
        public DateTime? LockoutDate
        {
            get
            {
                return this.lockoutDateField;
            }
            set
            {
                this.lockoutDateField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=15)]
        public AuthenticatorLockout[] AuthenticatorLockouts
        {
            get
            {
                return this.authenticatorLockoutsField;
            }
            set
            {
                this.authenticatorLockoutsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 16)]
        public AuthenticationInfo LastAuth
        {
            get
            {
                return this.lastAuthField;
            }
            set
            {
                this.lastAuthField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 17)]
        public AuthenticationInfo LastFailedAuth
        {
            get
            {
                return this.lastFailedAuthField;
            }
            set
            {
                this.lastFailedAuthField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public bool DisabledInRepository
        {
            get
            {
                return this.disabledInRepositoryField;
            }
            set
            {
                this.disabledInRepositoryField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
        public bool ExpiredInRepository
        {
            get
            {
                return this.expiredInRepositoryField;
            }
            set
            {
                this.expiredInRepositoryField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=20)]
        public SharedSecret[] SharedSecrets
        {
            get
            {
                return this.sharedSecretsField;
            }
            set
            {
                this.sharedSecretsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=21)]
        public NameValue[] QaSecrets
        {
            get
            {
                return this.qaSecretsField;
            }
            set
            {
                this.qaSecretsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=22)]
        public NameValue[] AuthenticationSecrets
        {
            get
            {
                return this.authenticationSecretsField;
            }
            set
            {
                this.authenticationSecretsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=23)]
        public MachineSecretInfo[] MachineSecrets
        {
            get
            {
                return this.machineSecretsField;
            }
            set
            {
                this.machineSecretsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 24)]
        public UserPINInfo PIN
        {
            get
            {
                return this.pINField;
            }
            set
            {
                this.pINField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=25)]
        public UserOTPInfo[] OTPs
        {
            get
            {
                return this.oTPsField;
            }
            set
            {
                this.oTPsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 26)]
        public bool OTPAllowed
        {
            get
            {
                return this.oTPAllowedField;
            }
            set
            {
                this.oTPAllowedField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 27)]
        public bool usePolicyForOTPDeliveryEnabled
        {
            get
            {
                return this.usePolicyForOTPDeliveryEnabledField;
            }
            set
            {
                this.usePolicyForOTPDeliveryEnabledField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 28)]
        public bool? OTPDeliveryEnabled
        {
            get
            {
                return this.oTPDeliveryEnabledField;
            }
            set
            {
                this.oTPDeliveryEnabledField = value;
            }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 29)]
        public UserPVNInfo PVN
        {
            get
            {
                return this.pVNField;
            }
            set
            {
                this.pVNField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 30)]
        public UserPasswordInfo Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 31)]
        public ActivationInfo ActivationInfo
        {
            get
            {
                return this.activationInfoField;
            }
            set
            {
                this.activationInfoField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=32)]
        public UserCardInfo[] Cards
        {
            get
            {
                return this.cardsField;
            }
            set
            {
                this.cardsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=33)]
        public UserTokenInfo[] Tokens
        {
            get
            {
                return this.tokensField;
            }
            set
            {
                this.tokensField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=34)]
        public UserCertificateInfo[] Certificates
        {
            get
            {
                return this.certificatesField;
            }
            set
            {
                this.certificatesField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=35)]
        public UserFederationInfo[] Federations
        {
            get
            {
                return this.federationsField;
            }
            set
            {
                this.federationsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=36)]
        public UserDigitalIdInfo[] DigitalIds
        {
            get
            {
                return this.digitalIdsField;
            }
            set
            {
                this.digitalIdsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=37)]
        public UserSmartCredentialInfo[] SmartCredentials
        {
            get
            {
                return this.smartCredentialsField;
            }
            set
            {
                this.smartCredentialsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 38)]
        public UserState? UserState
        {
            get
            {
                return this.userStateField;
            }
            set
            {
                this.userStateField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 39)]
        public string SuspendReason
        {
            get
            {
                return this.suspendReasonField;
            }
            set
            {
                this.suspendReasonField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=40)]
        public string[] Roles
        {
            get
            {
                return this.rolesField;
            }
            set
            {
                this.rolesField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=41)]
        public UserLocation[] userLocations
        {
            get
            {
                return this.userLocationsField;
            }
            set
            {
                this.userLocationsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 42)]
        public bool usePolicyForMaxLocationHistorySize
        {
            get
            {
                return this.usePolicyForMaxLocationHistorySizeField;
            }
            set
            {
                this.usePolicyForMaxLocationHistorySizeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 43)]
        public int? maxLocationHistorySize
        {
            get
            {
                return this.maxLocationHistorySizeField;
            }
            set
            {
                this.maxLocationHistorySizeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 44)]
        public bool usePolicyForCheckVelocity
        {
            get
            {
                return this.usePolicyForCheckVelocityField;
            }
            set
            {
                this.usePolicyForCheckVelocityField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 45)]
        public bool? checkVelocity
        {
            get
            {
                return this.checkVelocityField;
            }
            set
            {
                this.checkVelocityField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 46)]
        public bool usePolicyForCheckIPAddressInLocationHistory
        {
            get
            {
                return this.usePolicyForCheckIPAddressInLocationHistoryField;
            }
            set
            {
                this.usePolicyForCheckIPAddressInLocationHistoryField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 47)]
        public bool? checkIPAddressInLocationHistory
        {
            get
            {
                return this.checkIPAddressInLocationHistoryField;
            }
            set
            {
                this.checkIPAddressInLocationHistoryField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 48)]
        public bool usePolicyForExpectedLocations
        {
            get
            {
                return this.usePolicyForExpectedLocationsField;
            }
            set
            {
                this.usePolicyForExpectedLocationsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=49)]
        public ExpectedLocation[] expectedLocations
        {
            get
            {
                return this.expectedLocationsField;
            }
            set
            {
                this.expectedLocationsField = value;
            }
        }

        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 51)]
        public string Comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }
    }
}

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class loginRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LoginCallParms loginCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class loginResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LoginResult loginReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class logoutRequest {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class logoutResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class changePasswordRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ChangePasswordCallParms changePasswordCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class changePasswordResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LoginResult changePasswordReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class keepAliveRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] keepAliveCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class keepAliveResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pingRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] pingCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pingResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class licenseGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] licenseGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class licenseGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LicenseInfo licenseGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class licenseSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LicenseSetCallParms licenseSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class licenseSetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LicenseInfo licenseSetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class licenseCheckRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LicenseCheckCallParms licenseCheckCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class licenseCheckResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public LicenseInfo licenseCheckReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLicenseGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] tokenLicenseGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLicenseGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenLicenseInfo tokenLicenseGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLicenseSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenLicenseSetCallParms tokenLicenseSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLicenseSetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenLicenseInfo tokenLicenseSetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLicenseCheckRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenLicenseCheckCallParms tokenLicenseCheckCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLicenseCheckResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenLicenseInfo tokenLicenseCheckReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLicenseGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] smartCredentialLicenseGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLicenseGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLicenseInfo smartCredentialLicenseGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLicenseSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLicenseSetCallParms smartCredentialLicenseSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLicenseSetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLicenseInfo smartCredentialLicenseSetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLicenseCheckRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLicenseCheckCallParms smartCredentialLicenseCheckCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLicenseCheckResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLicenseInfo smartCredentialLicenseCheckReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class systemInfoGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] systemInfoGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class systemInfoGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SystemInfo systemInfoGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PartitionCreateCallParms partitionCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PartitionDeleteCallParms partitionDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PartitionGetCallParms partitionGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PartitionInfo partitionGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PartitionSetCallParms partitionSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] partitionListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class partitionListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PartitionInfoList partitionListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipLocationGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPLocationGetCallParms ipLocationGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipLocationGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPLocation ipLocationGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class countryGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CountryGetCallParms countryGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class countryGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CountryInfo countryGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class countryListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] countryListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class countryListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public CountryInfo[] countryListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class regionGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RegionGetCallParms regionGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class regionGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RegionInfo regionGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class regionListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RegionListCallParms regionListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class regionListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public RegionInfo[] regionListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenVendorGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenVendorGetCallParms tokenVendorGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenVendorGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenVendorInfo tokenVendorGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenVendorListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] tokenVendorListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenVendorListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public TokenVendorInfo[] tokenVendorListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PolicyCreateCallParms policyCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PolicyDeleteCallParms policyDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PolicyGetCallParms policyGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PolicyInfo policyGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policySetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PolicySetCallParms policySetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policySetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] policyListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class policyListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PolicyInfoList policyListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSpecGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSpecGetCallParms userSpecGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSpecGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSpecInfo userSpecGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class cardSpecGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CardSpecGetCallParms cardSpecGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class cardSpecGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CardSpecInfo cardSpecGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pinSpecGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PinSpecGetCallParms pinSpecGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pinSpecGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PINSpecInfo pinSpecGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class passwordRulesGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PasswordRulesGetCallParms passwordRulesGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class passwordRulesGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PasswordRulesInfo passwordRulesGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class permissionListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] permissionListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class permissionListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PermissionsList permissionListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ownRoleGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] ownRoleGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ownRoleGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleInfoList ownRoleGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleCreateCallParms roleCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleDeleteCallParms roleDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleGetCallParms roleGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleInfo roleGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleSetCallParms roleSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleListCallParms roleListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class roleListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RoleInfoList roleListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public GroupCreateCallParms groupCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public GroupDeleteCallParms groupDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public GroupGetCallParms groupGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public GroupInfo groupGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public GroupSetCallParms groupSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public GroupListCallParms groupListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class groupListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public GroupInfoList groupListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaUserListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaUserListCallParms managedCaUserListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaUserListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public ManagedCaUserInfo[] managedCaUserListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ManagedCaCertificateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaCertificateListCallParms ManagedCaCertificateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ManagedCaCertificateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public CertificateResponse[] ManagedCaCertificateListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaEncryptionCertificateGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaScepRaEncryptionCertificateGetCallParms managedCaScepRaEncryptionCertificateGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaEncryptionCertificateGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CertificateResponse managedCaScepRaEncryptionCertificateGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaCertificateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public managedCaScepRaCertificateListCallParms managedCaScepRaCertificateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaCertificateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public CertificateResponse[] managedCaScepRaCertificateListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaDecryptDataRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaScepRaDecryptDataCallParms managedCaScepRaDecryptDataCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaDecryptDataResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DecryptedDataInfo managedCaScepRaDecryptDataReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaSignContentRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaScepRaSignContentCallParms managedCaScepRaSignContentCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaScepRaSignContentResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ScepRaSignContentResult managedCaScepRaSignContentReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userRegistrationPasswordGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserRegistrationPasswordGetCallParms userRegistrationPasswordGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userRegistrationPasswordGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserRegistrationPasswordInfo userRegistrationPasswordGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userRegistrationPasswordAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserRegistrationPasswordAuthenticateCallParms userRegistrationPasswordAuthenticateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userRegistrationPasswordAuthenticateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserRegistrationPasswordResponse userRegistrationPasswordAuthenticateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionCreateCallParms smartCredentialDefinitionCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionDeleteCallParms smartCredentialDefinitionDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionGetCallParms smartCredentialDefinitionGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionInfo smartCredentialDefinitionGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionTemplateGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionTemplateGetCallParms smartCredentialDefinitionTemplateGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionTemplateGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionInfo smartCredentialDefinitionTemplateGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionSetCallParms smartCredentialDefinitionSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionListCallParms smartCredentialDefinitionListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionInfoList smartCredentialDefinitionListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionTemplateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionTemplateListCallParms smartCredentialDefinitionTemplateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDefinitionTemplateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDefinitionInfoList smartCredentialDefinitionTemplateListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialVariableCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialVariableCreateCallParms smartCredentialVariableCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialVariableCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialVariableDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialVariableDeleteCallParms smartCredentialVariableDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialVariableDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialVariableSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialVariableSetCallParms smartCredentialVariableSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialVariableSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDeliveryGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDeliveryGetCallParms smartCredentialDeliveryGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDeliveryGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDeliveryInfo smartCredentialDeliveryGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDeliveryListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] smartCredentialDeliveryListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDeliveryListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDeliveryInfoList smartCredentialDeliveryListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletCreateCallParms smartCredentialAppletCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletDeleteCallParms smartCredentialAppletDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletGetCallParms smartCredentialAppletGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletInfo smartCredentialAppletGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletSetCallParms smartCredentialAppletSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletListCallParms smartCredentialAppletListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletInfoList smartCredentialAppletListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletTemplateGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletTemplateGetCallParms smartCredentialAppletTemplateGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletTemplateGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletInfo smartCredentialAppletTemplateGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletTemplateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletTemplateListCallParms smartCredentialAppletTemplateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialAppletTemplateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialAppletInfoList smartCredentialAppletTemplateListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PACSCreateCallParms pacsCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PACSDeleteCallParms pacsDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PACSGetCallParms pacsGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PACSInfo pacsGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PACSSetCallParms pacsSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PACSListCallParms pacsListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class pacsListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PACSInfoList pacsListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ProxyCreateCallParms proxyCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ProxyDeleteCallParms proxyDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ProxyGetCallParms proxyGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ProxyInfo proxyGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxySetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ProxySetCallParms proxySetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxySetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ProxyListCallParms proxyListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class proxyListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ProxyInfoList proxyListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGraphicCreateCallParms smartCredentialGraphicCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGraphicDeleteCallParms smartCredentialGraphicDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGraphicGetCallParms smartCredentialGraphicGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGraphicInfo smartCredentialGraphicGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGraphicSetCallParms smartCredentialGraphicSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGraphicListCallParms smartCredentialGraphicListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGraphicListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGraphicInfoList smartCredentialGraphicListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigCreateCallParms digitalIdConfigCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigGetCallParms digitalIdConfigGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigSetCallParms digitalIdConfigSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigListCallParms digitalIdConfigListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigTemplateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigTemplateListCallParms digitalIdConfigTemplateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutInfo smartCredentialLayoutGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutListCallParms smartCredentialLayoutListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutInfoList smartCredentialLayoutListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutTemplateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutTemplateListCallParms smartCredentialLayoutTemplateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialPrintModuleInfo smartCredentialPrintModuleGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialPrintModuleSetCallParms smartCredentialPrintModuleSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleWipeResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class repositoryListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RepositoryInfoList repositoryListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCreateCallParms userCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDeleteCallParms userDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserGetCallParms userGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserInfo userGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSetCallParms userSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserListCallParms userListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserListResult userListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userEnrollListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserEnrollListCallParms userEnrollListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userEnrollListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserEnrollListResult userEnrollListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class deliveryConfigListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] deliveryConfigListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class deliveryConfigListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DeliveryConfigInfoList deliveryConfigListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserContactInfoCreateCallParms userContactInfoCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserContactInfoDeleteCallParms userContactInfoDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoDeleteResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userContactInfoDeleteReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserContactInfoGetCallParms userContactInfoGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public ContactInfo[] userContactInfoGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserContactInfoSetCallParms userContactInfoSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userContactInfoSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPINCreateCallParms userPINCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPINDeleteCallParms userPINDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPINGetCallParms userPINGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPINInfo userPINGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPINSetCallParms userPINSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPINSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserMachineSecretCreateCallParms userMachineSecretCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretCreateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public MachineSecretInfo userMachineSecretCreateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserMachineSecretDeleteCallParms userMachineSecretDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserMachineSecretGetCallParms userMachineSecretGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public MachineSecretInfo userMachineSecretGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserMachineSecretSetCallParms userMachineSecretSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserMachineSecretListCallParms userMachineSecretListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userMachineSecretListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public MachineSecretInfo[] userMachineSecretListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPreferenceCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPreferenceCreateCallParms userPreferenceCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPreferenceCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPreferenceDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPreferenceDeleteCallParms userPreferenceDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPreferenceDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPreferenceSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userOTPDeliverRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserOTPDeliverCallParms userOTPDeliverCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userOTPDeliverResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserOTPDeliverResult userOTPDeliverReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPasswordCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPasswordSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPasswordSetCallParms userPasswordSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPasswordSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPasswordGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPasswordGetCallParms userPasswordGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPasswordGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPasswordInfo userPasswordGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPasswordDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPasswordDeleteCallParms userPasswordDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPasswordDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPVNCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPVNSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPVNSetCallParms userPVNSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPVNDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPVNGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPVNGetCallParms userPVNGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userPVNGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPVNInfo userPVNGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCardDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardDeleteCallParms userCardDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCardGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardGetCallParms userCardGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCardUnassignRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardUnassignCallParms userCardUnassignCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCardUnassignResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userCardUnassignReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCardExportRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardExportCallParms userCardExportCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCardExportResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CardExportResult userCardExportReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenAssignRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenAssignCallParms userTokenAssignCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenAssignResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenCreateCallParms userTokenCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenCreateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public string userTokenCreateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenDeleteCallParms userTokenDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenDeleteResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userTokenDeleteReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenGetCallParms userTokenGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public UserTokenInfo[] userTokenGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenSetCallParms userTokenSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenSetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userTokenSetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenUnassignRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenUnassignCallParms userTokenUnassignCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenUnassignResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userTokenUnassignReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenChallengeGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenChallengeGetCallParms userTokenChallengeGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenChallengeGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public string userTokenChallengeGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenAuthenticateCallParms userTokenAuthenticateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenAuthenticateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public string userTokenAuthenticateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenChallengeAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenChallengeAuthenticateCallParms userTokenChallengeAuthenticateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenChallengeAuthenticateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public string userTokenAuthenticateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenUnlockRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenUnlockCallParms userTokenUnlockCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenUnlockResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenUnlockResult userTokenUnlockReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenResponseGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenResponseGetCallParms userTokenResponseGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenResponseGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenResponse userTokenResponseReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenActivateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenActivateCallParms userTokenActivateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenActivateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenActivateResult userTokenActivateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenActivateCompleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenActivateCompleteCallParms userTokenActivateCompleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenActivateCompleteResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenActivateCompleteResult userTokenActivateCompleteReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenListCallParms userTokenListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userTokenListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenListResult userTokenListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialCreateCallParms userSmartCredentialCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialCreateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public string userSmartCredentialCreateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialDeleteCallParms userSmartCredentialDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialGetCallParms userSmartCredentialGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialInfo userSmartCredentialGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialChallengeGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialChallengeGetCallParms userSmartCredentialChallengeGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialChallengeGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public byte[] userSmartCredentialChallengeGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialChallengeAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialChallengeAuthenticateCallParms UserSmartCredentialChallengeAuthenticateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialChallengeAuthenticateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public byte[] userSmartCredentialChallengeAuthenticateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialSetCallParms userSmartCredentialSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialUnblockRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialUnblockCallParms userSmartCredentialUnblockCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialUnblockResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialUnblockResult userSmartCredentialUnblockReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialDigitalIdCreateRecoverRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialDigitalIdCreateRecoverCallParms userSmartCredentialDigitalIdCreateRecoverCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialDigitalIdCreateRecoverResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdCreateRecoverResult userSmartCredentialDigitalIdCreateRecoverReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialTokenCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialTokenCreateCallParms userSmartCredentialTokenCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialTokenCreateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserTokenInfo userSmartCredentialTokenCreateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialPACSGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialPACSGetCallParms userSmartCredentialPACSGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialPACSGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialPACSGetResult userSmartCredentialPACSGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialPACSRegisterRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialPACSRegisterCallParms userSmartCredentialPACSRegisterCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialPACSRegisterResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialPACSSuspendRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialPACSSuspendCallParms userSmartCredentialPACSSuspendCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialPACSSuspendResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialUnassignRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialUnassignCallParms userSmartCredentialUnassignCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialUnassignResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialIssueRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialIssueCallParms userSmartCredentialIssueCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialIssueResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialDeliverRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialDeliverCallParms userSmartCredentialDeliverCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialDeliverResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialListCallParms userSmartCredentialListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userSmartCredentialListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserSmartCredentialListResult userSmartCredentialListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdCreateRecoverPolicyGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdCreateRecoverPolicyGetCallParms userDigitalIdCreateRecoverPolicyGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdCreateRecoverPolicyGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdCreateRecoverPolicyGetResult userDigitalIdCreateRecoverPolicyGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdCreateRecoverRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdCreateRecoverCallParms userDigitalIdCreateRecoverCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdCreateRecoverResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdCreateRecoverResult userDigitalIdCreateRecoverReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdDeleteCallParms userDigitalIdDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdSetCallParms userDigitalIdSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdGetCallParms userDigitalIdGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdInfo userDigitalIdGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdCancelRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdCancelCallParms userDigitalIdCancelCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdCancelResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userDigitalIdCancelReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdHoldRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdHoldCallParms userDigitalIdHoldCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdHoldResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userDigitalIdHoldReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdUnholdRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdUnholdCallParms userDigitalIdUnholdCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdUnholdResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userDigitalIdUnholdReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdListCallParms userDigitalIdListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userDigitalIdListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserDigitalIdListResult userDigitalIdListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateAssignRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateAssignCallParms userCertificateAssignCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateAssignResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateAssignVerifyRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateAssignVerifyCallParms userCertificateAssignVerifyCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateAssignVerifyResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateAssignVerifyResult userCertificateAssignVerifyReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateExportRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateExportCallParms userCertificateExportCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateExportResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateExportResult userCertificateExportReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateDeleteCallParms userCertificateDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateDeleteResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userCertificateDeleteReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateGetCallParms userCertificateGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public UserCertificateInfo[] userCertificateGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateSetCallParms userCertificateSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateSetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userCertificateSetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateChallengeRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateChallengeCallParms userCertificateChallengeCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateChallengeResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CertificateChallenge userCertificateChallengeReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateAuthenticateCallParms userCertificateAuthenticateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateAuthenticateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateListCallParms userCertificateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userCertificateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCertificateListResult userCertificateListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardCreateCallParms preproducedCardCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardCreateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardCreateResult preproducedCardCreateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardDeleteCallParms preproducedCardDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardGetCallParms preproducedCardGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardInfo preproducedCardGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardSetCallParms preproducedCardSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardListCallParms preproducedCardListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardListResult preproducedCardListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardExportRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PreproducedCardExportCallParms preproducedCardExportCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class preproducedCardExportResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CardExportResult preproducedCardExportReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLoadRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenLoadCallParms tokenLoadCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenLoadResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenLoadResult tokenLoadReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenDeleteCallParms tokenDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenGetCallParms tokenGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenInfo tokenGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenSetCallParms tokenSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenListCallParms tokenListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class tokenListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TokenListResult tokenListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLoadRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLoadCallParms smartCredentialLoadCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLoadResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLoadResult smartCredentialLoadReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialDeleteCallParms smartCredentialDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialGetCallParms smartCredentialGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialInfo smartCredentialGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialChallengeGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialChallengeGetCallParms smartCredentialChallengeGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialChallengeGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public byte[] smartCredentialChallengeGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialChallengeAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialChallengeAuthenticateCallParms smartCredentialChallengeAuthenticateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialChallengeAuthenticateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public byte[] smartCredentialChallengeAuthenticateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialSetCallParms smartCredentialSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialListCallParms smartCredentialListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialListResult smartCredentialListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class challengeGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ChallengeGetCallParms challengeGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class challengeGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public Challenge[] challengeGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class challengeAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ChallengeAuthenticateCallParms challengeAuthenticateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class challengeAuthenticateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListAddRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPListAddCallParms ipListAddCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListAddResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPListDeleteCallParms ipListDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPListGetCallParms ipListGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPListEntry ipListGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPListListCallParms ipListListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ipListListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public IPListListResult ipListListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public AuditGetCallParms auditGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public AuditInfo auditGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public AuditListCallParms auditListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public AuditListResult auditListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public AuditCreateCallParms auditCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public AuditDeleteCallParms auditDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class auditDeleteResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public long auditDeleteReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateGetCallParms transactionCertificateGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateInfo transactionCertificateGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] transactionCertificateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateListResult transactionCertificateListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateCreateCallParms transactionCertificateCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateDeleteCallParms transactionCertificateDeleteCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateSetCallParms transactionCertificateSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateExportResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateExportResult transactionCertificateExportReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class transactionCertificateImportVerifyRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public TransactionCertificateImportVerifyCallParms transactionCertificateImportVerifyCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CACertificateGetCallParms caCertificateGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] caCertificateListCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CACertificateListResult caCertificateListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateLoadRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CACertificateLoadCallParms caCertificateLoadCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateLoadResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateExportResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CACertificateExportResult caCertificateExportReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class caCertificateLoadVerifyRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public CACertificateLoadVerifyCallParms caCertificateLoadVerifyCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class reportDefinitionGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ReportDefinitionGetCallParms reportDefinitionGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class reportCreateResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public string reportCreateReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class reportGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ReportGetCallParms reportGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class reportDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userFederationCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserFederationCreateCallParms userFederationCreateCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userFederationCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class userFederationSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaCreateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaDeleteResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaGetCallParms managedCaGetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaInfo managedCaGetReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaSetCallParms managedCaSetCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaSetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaInfoList managedCaListReturn;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class managedCaPivSignContentRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PivSignContentCallParms pivSignContentCallParms;
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class isMicrosoftCaSupportAvailableRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Namespace="", IsNullable=false)]
        public NameValue[] microsoftCaSupportAvailableCallParms;
    }
    
}

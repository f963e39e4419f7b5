namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [DebuggerStepThroughAttribute]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdminServiceClient : ClientBase<AdminService>, AdminService
    {
        public AdminServiceClient() {
        }
        
        public AdminServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminServiceClient(Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        loginResponse AdminService.login(loginRequest request) {
            return base.Channel.login(request);
        }
        
        public LoginResult login(LoginCallParms loginCallParms) {
            loginRequest inValue = new loginRequest();
            inValue.loginCallParms = loginCallParms;
            loginResponse retVal = ((AdminService)(this)).login(inValue);
            return retVal.loginReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        logoutResponse AdminService.logout(logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        public void logout() {
            logoutRequest inValue = new logoutRequest();
            ((AdminService)(this)).logout(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        changePasswordResponse AdminService.changePassword(changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        public LoginResult changePassword(ChangePasswordCallParms changePasswordCallParms) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.changePasswordCallParms = changePasswordCallParms;
            changePasswordResponse retVal = ((AdminService)(this)).changePassword(inValue);
            return retVal.changePasswordReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        keepAliveResponse AdminService.keepAlive(keepAliveRequest request) {
            return base.Channel.keepAlive(request);
        }
        
        public void keepAlive(NameValue[] keepAliveCallParms) {
            keepAliveRequest inValue = new keepAliveRequest();
            inValue.keepAliveCallParms = keepAliveCallParms;
            ((AdminService)(this)).keepAlive(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        pingResponse AdminService.ping(pingRequest request) {
            return base.Channel.ping(request);
        }
        
        public void ping(NameValue[] pingCallParms) {
            pingRequest inValue = new pingRequest();
            inValue.pingCallParms = pingCallParms;
            ((AdminService)(this)).ping(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        licenseGetResponse AdminService.licenseGet(licenseGetRequest request) {
            return base.Channel.licenseGet(request);
        }
        
        public LicenseInfo licenseGet(NameValue[] licenseGetCallParms) {
            licenseGetRequest inValue = new licenseGetRequest();
            inValue.licenseGetCallParms = licenseGetCallParms;
            licenseGetResponse retVal = ((AdminService)(this)).licenseGet(inValue);
            return retVal.licenseGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        licenseSetResponse AdminService.licenseSet(licenseSetRequest request) {
            return base.Channel.licenseSet(request);
        }
        
        public LicenseInfo licenseSet(LicenseSetCallParms licenseSetCallParms) {
            licenseSetRequest inValue = new licenseSetRequest();
            inValue.licenseSetCallParms = licenseSetCallParms;
            licenseSetResponse retVal = ((AdminService)(this)).licenseSet(inValue);
            return retVal.licenseSetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        licenseCheckResponse AdminService.licenseCheck(licenseCheckRequest request) {
            return base.Channel.licenseCheck(request);
        }
        
        public LicenseInfo licenseCheck(LicenseCheckCallParms licenseCheckCallParms) {
            licenseCheckRequest inValue = new licenseCheckRequest();
            inValue.licenseCheckCallParms = licenseCheckCallParms;
            licenseCheckResponse retVal = ((AdminService)(this)).licenseCheck(inValue);
            return retVal.licenseCheckReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenLicenseGetResponse AdminService.tokenLicenseGet(tokenLicenseGetRequest request) {
            return base.Channel.tokenLicenseGet(request);
        }
        
        public TokenLicenseInfo tokenLicenseGet(NameValue[] tokenLicenseGetCallParms) {
            tokenLicenseGetRequest inValue = new tokenLicenseGetRequest();
            inValue.tokenLicenseGetCallParms = tokenLicenseGetCallParms;
            tokenLicenseGetResponse retVal = ((AdminService)(this)).tokenLicenseGet(inValue);
            return retVal.tokenLicenseGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenLicenseSetResponse AdminService.tokenLicenseSet(tokenLicenseSetRequest request) {
            return base.Channel.tokenLicenseSet(request);
        }
        
        public TokenLicenseInfo tokenLicenseSet(TokenLicenseSetCallParms tokenLicenseSetCallParms) {
            tokenLicenseSetRequest inValue = new tokenLicenseSetRequest();
            inValue.tokenLicenseSetCallParms = tokenLicenseSetCallParms;
            tokenLicenseSetResponse retVal = ((AdminService)(this)).tokenLicenseSet(inValue);
            return retVal.tokenLicenseSetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenLicenseCheckResponse AdminService.tokenLicenseCheck(tokenLicenseCheckRequest request) {
            return base.Channel.tokenLicenseCheck(request);
        }
        
        public TokenLicenseInfo tokenLicenseCheck(TokenLicenseCheckCallParms tokenLicenseCheckCallParms) {
            tokenLicenseCheckRequest inValue = new tokenLicenseCheckRequest();
            inValue.tokenLicenseCheckCallParms = tokenLicenseCheckCallParms;
            tokenLicenseCheckResponse retVal = ((AdminService)(this)).tokenLicenseCheck(inValue);
            return retVal.tokenLicenseCheckReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLicenseGetResponse AdminService.smartCredentialLicenseGet(smartCredentialLicenseGetRequest request) {
            return base.Channel.smartCredentialLicenseGet(request);
        }
        
        public SmartCredentialLicenseInfo smartCredentialLicenseGet(NameValue[] smartCredentialLicenseGetCallParms) {
            smartCredentialLicenseGetRequest inValue = new smartCredentialLicenseGetRequest();
            inValue.smartCredentialLicenseGetCallParms = smartCredentialLicenseGetCallParms;
            smartCredentialLicenseGetResponse retVal = ((AdminService)(this)).smartCredentialLicenseGet(inValue);
            return retVal.smartCredentialLicenseGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLicenseSetResponse AdminService.smartCredentialLicenseSet(smartCredentialLicenseSetRequest request) {
            return base.Channel.smartCredentialLicenseSet(request);
        }
        
        public SmartCredentialLicenseInfo smartCredentialLicenseSet(SmartCredentialLicenseSetCallParms smartCredentialLicenseSetCallParms) {
            smartCredentialLicenseSetRequest inValue = new smartCredentialLicenseSetRequest();
            inValue.smartCredentialLicenseSetCallParms = smartCredentialLicenseSetCallParms;
            smartCredentialLicenseSetResponse retVal = ((AdminService)(this)).smartCredentialLicenseSet(inValue);
            return retVal.smartCredentialLicenseSetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLicenseCheckResponse AdminService.smartCredentialLicenseCheck(smartCredentialLicenseCheckRequest request) {
            return base.Channel.smartCredentialLicenseCheck(request);
        }
        
        public SmartCredentialLicenseInfo smartCredentialLicenseCheck(SmartCredentialLicenseCheckCallParms smartCredentialLicenseCheckCallParms) {
            smartCredentialLicenseCheckRequest inValue = new smartCredentialLicenseCheckRequest();
            inValue.smartCredentialLicenseCheckCallParms = smartCredentialLicenseCheckCallParms;
            smartCredentialLicenseCheckResponse retVal = ((AdminService)(this)).smartCredentialLicenseCheck(inValue);
            return retVal.smartCredentialLicenseCheckReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        systemInfoGetResponse AdminService.systemInfoGet(systemInfoGetRequest request) {
            return base.Channel.systemInfoGet(request);
        }
        
        public SystemInfo systemInfoGet(NameValue[] systemInfoGetCallParms) {
            systemInfoGetRequest inValue = new systemInfoGetRequest();
            inValue.systemInfoGetCallParms = systemInfoGetCallParms;
            systemInfoGetResponse retVal = ((AdminService)(this)).systemInfoGet(inValue);
            return retVal.systemInfoGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        partitionCreateResponse AdminService.partitionCreate(partitionCreateRequest request) {
            return base.Channel.partitionCreate(request);
        }
        
        public void partitionCreate(PartitionCreateCallParms partitionCreateCallParms) {
            partitionCreateRequest inValue = new partitionCreateRequest();
            inValue.partitionCreateCallParms = partitionCreateCallParms;
            ((AdminService)(this)).partitionCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        partitionDeleteResponse AdminService.partitionDelete(partitionDeleteRequest request) {
            return base.Channel.partitionDelete(request);
        }
        
        public void partitionDelete(PartitionDeleteCallParms partitionDeleteCallParms) {
            partitionDeleteRequest inValue = new partitionDeleteRequest();
            inValue.partitionDeleteCallParms = partitionDeleteCallParms;
            ((AdminService)(this)).partitionDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        partitionGetResponse AdminService.partitionGet(partitionGetRequest request) {
            return base.Channel.partitionGet(request);
        }
        
        public PartitionInfo partitionGet(PartitionGetCallParms partitionGetCallParms) {
            partitionGetRequest inValue = new partitionGetRequest();
            inValue.partitionGetCallParms = partitionGetCallParms;
            partitionGetResponse retVal = ((AdminService)(this)).partitionGet(inValue);
            return retVal.partitionGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        partitionSetResponse AdminService.partitionSet(partitionSetRequest request) {
            return base.Channel.partitionSet(request);
        }
        
        public void partitionSet(PartitionSetCallParms partitionSetCallParms) {
            partitionSetRequest inValue = new partitionSetRequest();
            inValue.partitionSetCallParms = partitionSetCallParms;
            ((AdminService)(this)).partitionSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        partitionListResponse AdminService.partitionList(partitionListRequest request) {
            return base.Channel.partitionList(request);
        }
        
        public PartitionInfoList partitionList(NameValue[] partitionListCallParms) {
            partitionListRequest inValue = new partitionListRequest();
            inValue.partitionListCallParms = partitionListCallParms;
            partitionListResponse retVal = ((AdminService)(this)).partitionList(inValue);
            return retVal.partitionListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ipLocationGetResponse AdminService.ipLocationGet(ipLocationGetRequest request) {
            return base.Channel.ipLocationGet(request);
        }
        
        public IPLocation ipLocationGet(IPLocationGetCallParms ipLocationGetCallParms) {
            ipLocationGetRequest inValue = new ipLocationGetRequest();
            inValue.ipLocationGetCallParms = ipLocationGetCallParms;
            ipLocationGetResponse retVal = ((AdminService)(this)).ipLocationGet(inValue);
            return retVal.ipLocationGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        countryGetResponse AdminService.countryGet(countryGetRequest request) {
            return base.Channel.countryGet(request);
        }
        
        public CountryInfo countryGet(CountryGetCallParms countryGetCallParms) {
            countryGetRequest inValue = new countryGetRequest();
            inValue.countryGetCallParms = countryGetCallParms;
            countryGetResponse retVal = ((AdminService)(this)).countryGet(inValue);
            return retVal.countryGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        countryListResponse AdminService.countryList(countryListRequest request) {
            return base.Channel.countryList(request);
        }
        
        public CountryInfo[] countryList(NameValue[] countryListCallParms) {
            countryListRequest inValue = new countryListRequest();
            inValue.countryListCallParms = countryListCallParms;
            countryListResponse retVal = ((AdminService)(this)).countryList(inValue);
            return retVal.countryListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        regionGetResponse AdminService.regionGet(regionGetRequest request) {
            return base.Channel.regionGet(request);
        }
        
        public RegionInfo regionGet(RegionGetCallParms regionGetCallParms) {
            regionGetRequest inValue = new regionGetRequest();
            inValue.regionGetCallParms = regionGetCallParms;
            regionGetResponse retVal = ((AdminService)(this)).regionGet(inValue);
            return retVal.regionGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        regionListResponse AdminService.regionList(regionListRequest request) {
            return base.Channel.regionList(request);
        }
        
        public RegionInfo[] regionList(RegionListCallParms regionListCallParms) {
            regionListRequest inValue = new regionListRequest();
            inValue.regionListCallParms = regionListCallParms;
            regionListResponse retVal = ((AdminService)(this)).regionList(inValue);
            return retVal.regionListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenVendorGetResponse AdminService.tokenVendorGet(tokenVendorGetRequest request) {
            return base.Channel.tokenVendorGet(request);
        }
        
        public TokenVendorInfo tokenVendorGet(TokenVendorGetCallParms tokenVendorGetCallParms) {
            tokenVendorGetRequest inValue = new tokenVendorGetRequest();
            inValue.tokenVendorGetCallParms = tokenVendorGetCallParms;
            tokenVendorGetResponse retVal = ((AdminService)(this)).tokenVendorGet(inValue);
            return retVal.tokenVendorGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenVendorListResponse AdminService.tokenVendorList(tokenVendorListRequest request) {
            return base.Channel.tokenVendorList(request);
        }
        
        public TokenVendorInfo[] tokenVendorList(NameValue[] tokenVendorListCallParms) {
            tokenVendorListRequest inValue = new tokenVendorListRequest();
            inValue.tokenVendorListCallParms = tokenVendorListCallParms;
            tokenVendorListResponse retVal = ((AdminService)(this)).tokenVendorList(inValue);
            return retVal.tokenVendorListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        policyCreateResponse AdminService.policyCreate(policyCreateRequest request) {
            return base.Channel.policyCreate(request);
        }
        
        public void policyCreate(PolicyCreateCallParms policyCreateCallParms) {
            policyCreateRequest inValue = new policyCreateRequest();
            inValue.policyCreateCallParms = policyCreateCallParms;
            ((AdminService)(this)).policyCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        policyDeleteResponse AdminService.policyDelete(policyDeleteRequest request) {
            return base.Channel.policyDelete(request);
        }
        
        public void policyDelete(PolicyDeleteCallParms policyDeleteCallParms) {
            policyDeleteRequest inValue = new policyDeleteRequest();
            inValue.policyDeleteCallParms = policyDeleteCallParms;
            ((AdminService)(this)).policyDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        policyGetResponse AdminService.policyGet(policyGetRequest request) {
            return base.Channel.policyGet(request);
        }
        
        public PolicyInfo policyGet(PolicyGetCallParms policyGetCallParms) {
            policyGetRequest inValue = new policyGetRequest();
            inValue.policyGetCallParms = policyGetCallParms;
            policyGetResponse retVal = ((AdminService)(this)).policyGet(inValue);
            return retVal.policyGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        policySetResponse AdminService.policySet(policySetRequest request) {
            return base.Channel.policySet(request);
        }
        
        public void policySet(PolicySetCallParms policySetCallParms) {
            policySetRequest inValue = new policySetRequest();
            inValue.policySetCallParms = policySetCallParms;
            ((AdminService)(this)).policySet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        policyListResponse AdminService.policyList(policyListRequest request) {
            return base.Channel.policyList(request);
        }
        
        public PolicyInfoList policyList(NameValue[] policyListCallParms) {
            policyListRequest inValue = new policyListRequest();
            inValue.policyListCallParms = policyListCallParms;
            policyListResponse retVal = ((AdminService)(this)).policyList(inValue);
            return retVal.policyListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSpecGetResponse AdminService.userSpecGet(userSpecGetRequest request) {
            return base.Channel.userSpecGet(request);
        }
        
        public UserSpecInfo userSpecGet(UserSpecGetCallParms userSpecGetCallParms) {
            userSpecGetRequest inValue = new userSpecGetRequest();
            inValue.userSpecGetCallParms = userSpecGetCallParms;
            userSpecGetResponse retVal = ((AdminService)(this)).userSpecGet(inValue);
            return retVal.userSpecGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        cardSpecGetResponse AdminService.cardSpecGet(cardSpecGetRequest request) {
            return base.Channel.cardSpecGet(request);
        }
        
        public CardSpecInfo cardSpecGet(CardSpecGetCallParms cardSpecGetCallParms) {
            cardSpecGetRequest inValue = new cardSpecGetRequest();
            inValue.cardSpecGetCallParms = cardSpecGetCallParms;
            cardSpecGetResponse retVal = ((AdminService)(this)).cardSpecGet(inValue);
            return retVal.cardSpecGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        pinSpecGetResponse AdminService.pinSpecGet(pinSpecGetRequest request) {
            return base.Channel.pinSpecGet(request);
        }
        
        public PINSpecInfo pinSpecGet(PinSpecGetCallParms pinSpecGetCallParms) {
            pinSpecGetRequest inValue = new pinSpecGetRequest();
            inValue.pinSpecGetCallParms = pinSpecGetCallParms;
            pinSpecGetResponse retVal = ((AdminService)(this)).pinSpecGet(inValue);
            return retVal.pinSpecGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        passwordRulesGetResponse AdminService.passwordRulesGet(passwordRulesGetRequest request) {
            return base.Channel.passwordRulesGet(request);
        }
        
        public PasswordRulesInfo passwordRulesGet(PasswordRulesGetCallParms passwordRulesGetCallParms) {
            passwordRulesGetRequest inValue = new passwordRulesGetRequest();
            inValue.passwordRulesGetCallParms = passwordRulesGetCallParms;
            passwordRulesGetResponse retVal = ((AdminService)(this)).passwordRulesGet(inValue);
            return retVal.passwordRulesGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        permissionListResponse AdminService.permissionList(permissionListRequest request) {
            return base.Channel.permissionList(request);
        }
        
        public PermissionsList permissionList(NameValue[] permissionListCallParms) {
            permissionListRequest inValue = new permissionListRequest();
            inValue.permissionListCallParms = permissionListCallParms;
            permissionListResponse retVal = ((AdminService)(this)).permissionList(inValue);
            return retVal.permissionListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ownRoleGetResponse AdminService.ownRoleGet(ownRoleGetRequest request) {
            return base.Channel.ownRoleGet(request);
        }
        
        public RoleInfoList ownRoleGet(NameValue[] ownRoleGetCallParms) {
            ownRoleGetRequest inValue = new ownRoleGetRequest();
            inValue.ownRoleGetCallParms = ownRoleGetCallParms;
            ownRoleGetResponse retVal = ((AdminService)(this)).ownRoleGet(inValue);
            return retVal.ownRoleGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        roleCreateResponse AdminService.roleCreate(roleCreateRequest request) {
            return base.Channel.roleCreate(request);
        }
        
        public void roleCreate(RoleCreateCallParms roleCreateCallParms) {
            roleCreateRequest inValue = new roleCreateRequest();
            inValue.roleCreateCallParms = roleCreateCallParms;
            ((AdminService)(this)).roleCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        roleDeleteResponse AdminService.roleDelete(roleDeleteRequest request) {
            return base.Channel.roleDelete(request);
        }
        
        public void roleDelete(RoleDeleteCallParms roleDeleteCallParms) {
            roleDeleteRequest inValue = new roleDeleteRequest();
            inValue.roleDeleteCallParms = roleDeleteCallParms;
            ((AdminService)(this)).roleDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        roleGetResponse AdminService.roleGet(roleGetRequest request) {
            return base.Channel.roleGet(request);
        }
        
        public RoleInfo roleGet(RoleGetCallParms roleGetCallParms) {
            roleGetRequest inValue = new roleGetRequest();
            inValue.roleGetCallParms = roleGetCallParms;
            roleGetResponse retVal = ((AdminService)(this)).roleGet(inValue);
            return retVal.roleGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        roleSetResponse AdminService.roleSet(roleSetRequest request) {
            return base.Channel.roleSet(request);
        }
        
        public void roleSet(RoleSetCallParms roleSetCallParms) {
            roleSetRequest inValue = new roleSetRequest();
            inValue.roleSetCallParms = roleSetCallParms;
            ((AdminService)(this)).roleSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        roleListResponse AdminService.roleList(roleListRequest request) {
            return base.Channel.roleList(request);
        }
        
        public RoleInfoList roleList(RoleListCallParms roleListCallParms) {
            roleListRequest inValue = new roleListRequest();
            inValue.roleListCallParms = roleListCallParms;
            roleListResponse retVal = ((AdminService)(this)).roleList(inValue);
            return retVal.roleListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        groupCreateResponse AdminService.groupCreate(groupCreateRequest request) {
            return base.Channel.groupCreate(request);
        }
        
        public void groupCreate(GroupCreateCallParms groupCreateCallParms) {
            groupCreateRequest inValue = new groupCreateRequest();
            inValue.groupCreateCallParms = groupCreateCallParms;
            ((AdminService)(this)).groupCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        groupDeleteResponse AdminService.groupDelete(groupDeleteRequest request) {
            return base.Channel.groupDelete(request);
        }
        
        public void groupDelete(GroupDeleteCallParms groupDeleteCallParms) {
            groupDeleteRequest inValue = new groupDeleteRequest();
            inValue.groupDeleteCallParms = groupDeleteCallParms;
            ((AdminService)(this)).groupDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        groupGetResponse AdminService.groupGet(groupGetRequest request) {
            return base.Channel.groupGet(request);
        }
        
        public GroupInfo groupGet(GroupGetCallParms groupGetCallParms) {
            groupGetRequest inValue = new groupGetRequest();
            inValue.groupGetCallParms = groupGetCallParms;
            groupGetResponse retVal = ((AdminService)(this)).groupGet(inValue);
            return retVal.groupGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        groupSetResponse AdminService.groupSet(groupSetRequest request) {
            return base.Channel.groupSet(request);
        }
        
        public void groupSet(GroupSetCallParms groupSetCallParms) {
            groupSetRequest inValue = new groupSetRequest();
            inValue.groupSetCallParms = groupSetCallParms;
            ((AdminService)(this)).groupSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        groupListResponse AdminService.groupList(groupListRequest request) {
            return base.Channel.groupList(request);
        }
        
        public GroupInfoList groupList(GroupListCallParms groupListCallParms) {
            groupListRequest inValue = new groupListRequest();
            inValue.groupListCallParms = groupListCallParms;
            groupListResponse retVal = ((AdminService)(this)).groupList(inValue);
            return retVal.groupListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaUserListResponse AdminService.managedCaUserList(managedCaUserListRequest request) {
            return base.Channel.managedCaUserList(request);
        }
        
        public ManagedCaUserInfo[] managedCaUserList(ManagedCaUserListCallParms managedCaUserListCallParms) {
            managedCaUserListRequest inValue = new managedCaUserListRequest();
            inValue.managedCaUserListCallParms = managedCaUserListCallParms;
            managedCaUserListResponse retVal = ((AdminService)(this)).managedCaUserList(inValue);
            return retVal.managedCaUserListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ManagedCaCertificateListResponse AdminService.ManagedCaCertificateList(ManagedCaCertificateListRequest request) {
            return base.Channel.ManagedCaCertificateList(request);
        }
        
        public CertificateResponse[] ManagedCaCertificateList(ManagedCaCertificateListCallParms ManagedCaCertificateListCallParms) {
            ManagedCaCertificateListRequest inValue = new ManagedCaCertificateListRequest();
            inValue.ManagedCaCertificateListCallParms = ManagedCaCertificateListCallParms;
            ManagedCaCertificateListResponse retVal = ((AdminService)(this)).ManagedCaCertificateList(inValue);
            return retVal.ManagedCaCertificateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaScepRaEncryptionCertificateGetResponse AdminService.managedCaScepRaEncryptionCertificateGet(managedCaScepRaEncryptionCertificateGetRequest request) {
            return base.Channel.managedCaScepRaEncryptionCertificateGet(request);
        }
        
        public CertificateResponse managedCaScepRaEncryptionCertificateGet(ManagedCaScepRaEncryptionCertificateGetCallParms managedCaScepRaEncryptionCertificateGetCallParms) {
            managedCaScepRaEncryptionCertificateGetRequest inValue = new managedCaScepRaEncryptionCertificateGetRequest();
            inValue.managedCaScepRaEncryptionCertificateGetCallParms = managedCaScepRaEncryptionCertificateGetCallParms;
            managedCaScepRaEncryptionCertificateGetResponse retVal = ((AdminService)(this)).managedCaScepRaEncryptionCertificateGet(inValue);
            return retVal.managedCaScepRaEncryptionCertificateGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaScepRaCertificateListResponse AdminService.managedCaScepRaCertificateList(managedCaScepRaCertificateListRequest request) {
            return base.Channel.managedCaScepRaCertificateList(request);
        }
        
        public CertificateResponse[] managedCaScepRaCertificateList(managedCaScepRaCertificateListCallParms managedCaScepRaCertificateListCallParms) {
            managedCaScepRaCertificateListRequest inValue = new managedCaScepRaCertificateListRequest();
            inValue.managedCaScepRaCertificateListCallParms = managedCaScepRaCertificateListCallParms;
            managedCaScepRaCertificateListResponse retVal = ((AdminService)(this)).managedCaScepRaCertificateList(inValue);
            return retVal.managedCaScepRaCertificateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaScepRaDecryptDataResponse AdminService.managedCaScepRaDecryptData(managedCaScepRaDecryptDataRequest request) {
            return base.Channel.managedCaScepRaDecryptData(request);
        }
        
        public DecryptedDataInfo managedCaScepRaDecryptData(ManagedCaScepRaDecryptDataCallParms managedCaScepRaDecryptDataCallParms) {
            managedCaScepRaDecryptDataRequest inValue = new managedCaScepRaDecryptDataRequest();
            inValue.managedCaScepRaDecryptDataCallParms = managedCaScepRaDecryptDataCallParms;
            managedCaScepRaDecryptDataResponse retVal = ((AdminService)(this)).managedCaScepRaDecryptData(inValue);
            return retVal.managedCaScepRaDecryptDataReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaScepRaSignContentResponse AdminService.managedCaScepRaSignContent(managedCaScepRaSignContentRequest request) {
            return base.Channel.managedCaScepRaSignContent(request);
        }
        
        public ScepRaSignContentResult managedCaScepRaSignContent(ManagedCaScepRaSignContentCallParms managedCaScepRaSignContentCallParms) {
            managedCaScepRaSignContentRequest inValue = new managedCaScepRaSignContentRequest();
            inValue.managedCaScepRaSignContentCallParms = managedCaScepRaSignContentCallParms;
            managedCaScepRaSignContentResponse retVal = ((AdminService)(this)).managedCaScepRaSignContent(inValue);
            return retVal.managedCaScepRaSignContentReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userRegistrationPasswordGetResponse AdminService.userRegistrationPasswordGet(userRegistrationPasswordGetRequest request) {
            return base.Channel.userRegistrationPasswordGet(request);
        }
        
        public UserRegistrationPasswordInfo userRegistrationPasswordGet(UserRegistrationPasswordGetCallParms userRegistrationPasswordGetCallParms) {
            userRegistrationPasswordGetRequest inValue = new userRegistrationPasswordGetRequest();
            inValue.userRegistrationPasswordGetCallParms = userRegistrationPasswordGetCallParms;
            userRegistrationPasswordGetResponse retVal = ((AdminService)(this)).userRegistrationPasswordGet(inValue);
            return retVal.userRegistrationPasswordGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userRegistrationPasswordAuthenticateResponse AdminService.userRegistrationPasswordAuthenticate(userRegistrationPasswordAuthenticateRequest request) {
            return base.Channel.userRegistrationPasswordAuthenticate(request);
        }
        
        public UserRegistrationPasswordResponse userRegistrationPasswordAuthenticate(UserRegistrationPasswordAuthenticateCallParms userRegistrationPasswordAuthenticateCallParms) {
            userRegistrationPasswordAuthenticateRequest inValue = new userRegistrationPasswordAuthenticateRequest();
            inValue.userRegistrationPasswordAuthenticateCallParms = userRegistrationPasswordAuthenticateCallParms;
            userRegistrationPasswordAuthenticateResponse retVal = ((AdminService)(this)).userRegistrationPasswordAuthenticate(inValue);
            return retVal.userRegistrationPasswordAuthenticateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDefinitionCreateResponse AdminService.smartCredentialDefinitionCreate(smartCredentialDefinitionCreateRequest request) {
            return base.Channel.smartCredentialDefinitionCreate(request);
        }
        
        public void smartCredentialDefinitionCreate(SmartCredentialDefinitionCreateCallParms smartCredentialDefinitionCreateCallParms) {
            smartCredentialDefinitionCreateRequest inValue = new smartCredentialDefinitionCreateRequest();
            inValue.smartCredentialDefinitionCreateCallParms = smartCredentialDefinitionCreateCallParms;
            ((AdminService)(this)).smartCredentialDefinitionCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDefinitionDeleteResponse AdminService.smartCredentialDefinitionDelete(smartCredentialDefinitionDeleteRequest request) {
            return base.Channel.smartCredentialDefinitionDelete(request);
        }
        
        public void smartCredentialDefinitionDelete(SmartCredentialDefinitionDeleteCallParms smartCredentialDefinitionDeleteCallParms) {
            smartCredentialDefinitionDeleteRequest inValue = new smartCredentialDefinitionDeleteRequest();
            inValue.smartCredentialDefinitionDeleteCallParms = smartCredentialDefinitionDeleteCallParms;
            ((AdminService)(this)).smartCredentialDefinitionDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDefinitionGetResponse AdminService.smartCredentialDefinitionGet(smartCredentialDefinitionGetRequest request) {
            return base.Channel.smartCredentialDefinitionGet(request);
        }
        
        public SmartCredentialDefinitionInfo smartCredentialDefinitionGet(SmartCredentialDefinitionGetCallParms smartCredentialDefinitionGetCallParms) {
            smartCredentialDefinitionGetRequest inValue = new smartCredentialDefinitionGetRequest();
            inValue.smartCredentialDefinitionGetCallParms = smartCredentialDefinitionGetCallParms;
            smartCredentialDefinitionGetResponse retVal = ((AdminService)(this)).smartCredentialDefinitionGet(inValue);
            return retVal.smartCredentialDefinitionGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDefinitionTemplateGetResponse AdminService.smartCredentialDefinitionTemplateGet(smartCredentialDefinitionTemplateGetRequest request) {
            return base.Channel.smartCredentialDefinitionTemplateGet(request);
        }
        
        public SmartCredentialDefinitionInfo smartCredentialDefinitionTemplateGet(SmartCredentialDefinitionTemplateGetCallParms smartCredentialDefinitionTemplateGetCallParms) {
            smartCredentialDefinitionTemplateGetRequest inValue = new smartCredentialDefinitionTemplateGetRequest();
            inValue.smartCredentialDefinitionTemplateGetCallParms = smartCredentialDefinitionTemplateGetCallParms;
            smartCredentialDefinitionTemplateGetResponse retVal = ((AdminService)(this)).smartCredentialDefinitionTemplateGet(inValue);
            return retVal.smartCredentialDefinitionTemplateGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDefinitionSetResponse AdminService.smartCredentialDefinitionSet(smartCredentialDefinitionSetRequest request) {
            return base.Channel.smartCredentialDefinitionSet(request);
        }
        
        public void smartCredentialDefinitionSet(SmartCredentialDefinitionSetCallParms smartCredentialDefinitionSetCallParms) {
            smartCredentialDefinitionSetRequest inValue = new smartCredentialDefinitionSetRequest();
            inValue.smartCredentialDefinitionSetCallParms = smartCredentialDefinitionSetCallParms;
            ((AdminService)(this)).smartCredentialDefinitionSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDefinitionListResponse AdminService.smartCredentialDefinitionList(smartCredentialDefinitionListRequest request) {
            return base.Channel.smartCredentialDefinitionList(request);
        }
        
        public SmartCredentialDefinitionInfoList smartCredentialDefinitionList(SmartCredentialDefinitionListCallParms smartCredentialDefinitionListCallParms) {
            smartCredentialDefinitionListRequest inValue = new smartCredentialDefinitionListRequest();
            inValue.smartCredentialDefinitionListCallParms = smartCredentialDefinitionListCallParms;
            smartCredentialDefinitionListResponse retVal = ((AdminService)(this)).smartCredentialDefinitionList(inValue);
            return retVal.smartCredentialDefinitionListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDefinitionTemplateListResponse AdminService.smartCredentialDefinitionTemplateList(smartCredentialDefinitionTemplateListRequest request) {
            return base.Channel.smartCredentialDefinitionTemplateList(request);
        }
        
        public SmartCredentialDefinitionInfoList smartCredentialDefinitionTemplateList(SmartCredentialDefinitionTemplateListCallParms smartCredentialDefinitionTemplateListCallParms) {
            smartCredentialDefinitionTemplateListRequest inValue = new smartCredentialDefinitionTemplateListRequest();
            inValue.smartCredentialDefinitionTemplateListCallParms = smartCredentialDefinitionTemplateListCallParms;
            smartCredentialDefinitionTemplateListResponse retVal = ((AdminService)(this)).smartCredentialDefinitionTemplateList(inValue);
            return retVal.smartCredentialDefinitionTemplateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialVariableCreateResponse AdminService.smartCredentialVariableCreate(smartCredentialVariableCreateRequest request) {
            return base.Channel.smartCredentialVariableCreate(request);
        }
        
        public void smartCredentialVariableCreate(SmartCredentialVariableCreateCallParms smartCredentialVariableCreateCallParms) {
            smartCredentialVariableCreateRequest inValue = new smartCredentialVariableCreateRequest();
            inValue.smartCredentialVariableCreateCallParms = smartCredentialVariableCreateCallParms;
            ((AdminService)(this)).smartCredentialVariableCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialVariableDeleteResponse AdminService.smartCredentialVariableDelete(smartCredentialVariableDeleteRequest request) {
            return base.Channel.smartCredentialVariableDelete(request);
        }
        
        public void smartCredentialVariableDelete(SmartCredentialVariableDeleteCallParms smartCredentialVariableDeleteCallParms) {
            smartCredentialVariableDeleteRequest inValue = new smartCredentialVariableDeleteRequest();
            inValue.smartCredentialVariableDeleteCallParms = smartCredentialVariableDeleteCallParms;
            ((AdminService)(this)).smartCredentialVariableDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialVariableSetResponse AdminService.smartCredentialVariableSet(smartCredentialVariableSetRequest request) {
            return base.Channel.smartCredentialVariableSet(request);
        }
        
        public void smartCredentialVariableSet(SmartCredentialVariableSetCallParms smartCredentialVariableSetCallParms) {
            smartCredentialVariableSetRequest inValue = new smartCredentialVariableSetRequest();
            inValue.smartCredentialVariableSetCallParms = smartCredentialVariableSetCallParms;
            ((AdminService)(this)).smartCredentialVariableSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDeliveryGetResponse AdminService.smartCredentialDeliveryGet(smartCredentialDeliveryGetRequest request) {
            return base.Channel.smartCredentialDeliveryGet(request);
        }
        
        public SmartCredentialDeliveryInfo smartCredentialDeliveryGet(SmartCredentialDeliveryGetCallParms smartCredentialDeliveryGetCallParms) {
            smartCredentialDeliveryGetRequest inValue = new smartCredentialDeliveryGetRequest();
            inValue.smartCredentialDeliveryGetCallParms = smartCredentialDeliveryGetCallParms;
            smartCredentialDeliveryGetResponse retVal = ((AdminService)(this)).smartCredentialDeliveryGet(inValue);
            return retVal.smartCredentialDeliveryGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDeliveryListResponse AdminService.smartCredentialDeliveryList(smartCredentialDeliveryListRequest request) {
            return base.Channel.smartCredentialDeliveryList(request);
        }
        
        public SmartCredentialDeliveryInfoList smartCredentialDeliveryList(NameValue[] smartCredentialDeliveryListCallParms) {
            smartCredentialDeliveryListRequest inValue = new smartCredentialDeliveryListRequest();
            inValue.smartCredentialDeliveryListCallParms = smartCredentialDeliveryListCallParms;
            smartCredentialDeliveryListResponse retVal = ((AdminService)(this)).smartCredentialDeliveryList(inValue);
            return retVal.smartCredentialDeliveryListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialAppletCreateResponse AdminService.smartCredentialAppletCreate(smartCredentialAppletCreateRequest request) {
            return base.Channel.smartCredentialAppletCreate(request);
        }
        
        public void smartCredentialAppletCreate(SmartCredentialAppletCreateCallParms smartCredentialAppletCreateCallParms) {
            smartCredentialAppletCreateRequest inValue = new smartCredentialAppletCreateRequest();
            inValue.smartCredentialAppletCreateCallParms = smartCredentialAppletCreateCallParms;
            ((AdminService)(this)).smartCredentialAppletCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialAppletDeleteResponse AdminService.smartCredentialAppletDelete(smartCredentialAppletDeleteRequest request) {
            return base.Channel.smartCredentialAppletDelete(request);
        }
        
        public void smartCredentialAppletDelete(SmartCredentialAppletDeleteCallParms smartCredentialAppletDeleteCallParms) {
            smartCredentialAppletDeleteRequest inValue = new smartCredentialAppletDeleteRequest();
            inValue.smartCredentialAppletDeleteCallParms = smartCredentialAppletDeleteCallParms;
            ((AdminService)(this)).smartCredentialAppletDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialAppletGetResponse AdminService.smartCredentialAppletGet(smartCredentialAppletGetRequest request) {
            return base.Channel.smartCredentialAppletGet(request);
        }
        
        public SmartCredentialAppletInfo smartCredentialAppletGet(SmartCredentialAppletGetCallParms smartCredentialAppletGetCallParms) {
            smartCredentialAppletGetRequest inValue = new smartCredentialAppletGetRequest();
            inValue.smartCredentialAppletGetCallParms = smartCredentialAppletGetCallParms;
            smartCredentialAppletGetResponse retVal = ((AdminService)(this)).smartCredentialAppletGet(inValue);
            return retVal.smartCredentialAppletGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialAppletSetResponse AdminService.smartCredentialAppletSet(smartCredentialAppletSetRequest request) {
            return base.Channel.smartCredentialAppletSet(request);
        }
        
        public void smartCredentialAppletSet(SmartCredentialAppletSetCallParms smartCredentialAppletSetCallParms) {
            smartCredentialAppletSetRequest inValue = new smartCredentialAppletSetRequest();
            inValue.smartCredentialAppletSetCallParms = smartCredentialAppletSetCallParms;
            ((AdminService)(this)).smartCredentialAppletSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialAppletListResponse AdminService.smartCredentialAppletList(smartCredentialAppletListRequest request) {
            return base.Channel.smartCredentialAppletList(request);
        }
        
        public SmartCredentialAppletInfoList smartCredentialAppletList(SmartCredentialAppletListCallParms smartCredentialAppletListCallParms) {
            smartCredentialAppletListRequest inValue = new smartCredentialAppletListRequest();
            inValue.smartCredentialAppletListCallParms = smartCredentialAppletListCallParms;
            smartCredentialAppletListResponse retVal = ((AdminService)(this)).smartCredentialAppletList(inValue);
            return retVal.smartCredentialAppletListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialAppletTemplateGetResponse AdminService.smartCredentialAppletTemplateGet(smartCredentialAppletTemplateGetRequest request) {
            return base.Channel.smartCredentialAppletTemplateGet(request);
        }
        
        public SmartCredentialAppletInfo smartCredentialAppletTemplateGet(SmartCredentialAppletTemplateGetCallParms smartCredentialAppletTemplateGetCallParms) {
            smartCredentialAppletTemplateGetRequest inValue = new smartCredentialAppletTemplateGetRequest();
            inValue.smartCredentialAppletTemplateGetCallParms = smartCredentialAppletTemplateGetCallParms;
            smartCredentialAppletTemplateGetResponse retVal = ((AdminService)(this)).smartCredentialAppletTemplateGet(inValue);
            return retVal.smartCredentialAppletTemplateGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialAppletTemplateListResponse AdminService.smartCredentialAppletTemplateList(smartCredentialAppletTemplateListRequest request) {
            return base.Channel.smartCredentialAppletTemplateList(request);
        }
        
        public SmartCredentialAppletInfoList smartCredentialAppletTemplateList(SmartCredentialAppletTemplateListCallParms smartCredentialAppletTemplateListCallParms) {
            smartCredentialAppletTemplateListRequest inValue = new smartCredentialAppletTemplateListRequest();
            inValue.smartCredentialAppletTemplateListCallParms = smartCredentialAppletTemplateListCallParms;
            smartCredentialAppletTemplateListResponse retVal = ((AdminService)(this)).smartCredentialAppletTemplateList(inValue);
            return retVal.smartCredentialAppletTemplateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        pacsCreateResponse AdminService.pacsCreate(pacsCreateRequest request) {
            return base.Channel.pacsCreate(request);
        }
        
        public void pacsCreate(PACSCreateCallParms pacsCreateCallParms) {
            pacsCreateRequest inValue = new pacsCreateRequest();
            inValue.pacsCreateCallParms = pacsCreateCallParms;
            ((AdminService)(this)).pacsCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        pacsDeleteResponse AdminService.pacsDelete(pacsDeleteRequest request) {
            return base.Channel.pacsDelete(request);
        }
        
        public void pacsDelete(PACSDeleteCallParms pacsDeleteCallParms) {
            pacsDeleteRequest inValue = new pacsDeleteRequest();
            inValue.pacsDeleteCallParms = pacsDeleteCallParms;
            ((AdminService)(this)).pacsDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        pacsGetResponse AdminService.pacsGet(pacsGetRequest request) {
            return base.Channel.pacsGet(request);
        }
        
        public PACSInfo pacsGet(PACSGetCallParms pacsGetCallParms) {
            pacsGetRequest inValue = new pacsGetRequest();
            inValue.pacsGetCallParms = pacsGetCallParms;
            pacsGetResponse retVal = ((AdminService)(this)).pacsGet(inValue);
            return retVal.pacsGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        pacsSetResponse AdminService.pacsSet(pacsSetRequest request) {
            return base.Channel.pacsSet(request);
        }
        
        public void pacsSet(PACSSetCallParms pacsSetCallParms) {
            pacsSetRequest inValue = new pacsSetRequest();
            inValue.pacsSetCallParms = pacsSetCallParms;
            ((AdminService)(this)).pacsSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        pacsListResponse AdminService.pacsList(pacsListRequest request) {
            return base.Channel.pacsList(request);
        }
        
        public PACSInfoList pacsList(PACSListCallParms pacsListCallParms) {
            pacsListRequest inValue = new pacsListRequest();
            inValue.pacsListCallParms = pacsListCallParms;
            pacsListResponse retVal = ((AdminService)(this)).pacsList(inValue);
            return retVal.pacsListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        proxyCreateResponse AdminService.proxyCreate(proxyCreateRequest request) {
            return base.Channel.proxyCreate(request);
        }
        
        public void proxyCreate(ProxyCreateCallParms proxyCreateCallParms) {
            proxyCreateRequest inValue = new proxyCreateRequest();
            inValue.proxyCreateCallParms = proxyCreateCallParms;
            ((AdminService)(this)).proxyCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        proxyDeleteResponse AdminService.proxyDelete(proxyDeleteRequest request) {
            return base.Channel.proxyDelete(request);
        }
        
        public void proxyDelete(ProxyDeleteCallParms proxyDeleteCallParms) {
            proxyDeleteRequest inValue = new proxyDeleteRequest();
            inValue.proxyDeleteCallParms = proxyDeleteCallParms;
            ((AdminService)(this)).proxyDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        proxyGetResponse AdminService.proxyGet(proxyGetRequest request) {
            return base.Channel.proxyGet(request);
        }
        
        public ProxyInfo proxyGet(ProxyGetCallParms proxyGetCallParms) {
            proxyGetRequest inValue = new proxyGetRequest();
            inValue.proxyGetCallParms = proxyGetCallParms;
            proxyGetResponse retVal = ((AdminService)(this)).proxyGet(inValue);
            return retVal.proxyGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        proxySetResponse AdminService.proxySet(proxySetRequest request) {
            return base.Channel.proxySet(request);
        }
        
        public void proxySet(ProxySetCallParms proxySetCallParms) {
            proxySetRequest inValue = new proxySetRequest();
            inValue.proxySetCallParms = proxySetCallParms;
            ((AdminService)(this)).proxySet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        proxyListResponse AdminService.proxyList(proxyListRequest request) {
            return base.Channel.proxyList(request);
        }
        
        public ProxyInfoList proxyList(ProxyListCallParms proxyListCallParms) {
            proxyListRequest inValue = new proxyListRequest();
            inValue.proxyListCallParms = proxyListCallParms;
            proxyListResponse retVal = ((AdminService)(this)).proxyList(inValue);
            return retVal.proxyListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialGraphicCreateResponse AdminService.smartCredentialGraphicCreate(smartCredentialGraphicCreateRequest request) {
            return base.Channel.smartCredentialGraphicCreate(request);
        }
        
        public void smartCredentialGraphicCreate(SmartCredentialGraphicCreateCallParms smartCredentialGraphicCreateCallParms) {
            smartCredentialGraphicCreateRequest inValue = new smartCredentialGraphicCreateRequest();
            inValue.smartCredentialGraphicCreateCallParms = smartCredentialGraphicCreateCallParms;
            ((AdminService)(this)).smartCredentialGraphicCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialGraphicDeleteResponse AdminService.smartCredentialGraphicDelete(smartCredentialGraphicDeleteRequest request) {
            return base.Channel.smartCredentialGraphicDelete(request);
        }
        
        public void smartCredentialGraphicDelete(SmartCredentialGraphicDeleteCallParms smartCredentialGraphicDeleteCallParms) {
            smartCredentialGraphicDeleteRequest inValue = new smartCredentialGraphicDeleteRequest();
            inValue.smartCredentialGraphicDeleteCallParms = smartCredentialGraphicDeleteCallParms;
            ((AdminService)(this)).smartCredentialGraphicDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialGraphicGetResponse AdminService.smartCredentialGraphicGet(smartCredentialGraphicGetRequest request) {
            return base.Channel.smartCredentialGraphicGet(request);
        }
        
        public SmartCredentialGraphicInfo smartCredentialGraphicGet(SmartCredentialGraphicGetCallParms smartCredentialGraphicGetCallParms) {
            smartCredentialGraphicGetRequest inValue = new smartCredentialGraphicGetRequest();
            inValue.smartCredentialGraphicGetCallParms = smartCredentialGraphicGetCallParms;
            smartCredentialGraphicGetResponse retVal = ((AdminService)(this)).smartCredentialGraphicGet(inValue);
            return retVal.smartCredentialGraphicGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialGraphicSetResponse AdminService.smartCredentialGraphicSet(smartCredentialGraphicSetRequest request) {
            return base.Channel.smartCredentialGraphicSet(request);
        }
        
        public void smartCredentialGraphicSet(SmartCredentialGraphicSetCallParms smartCredentialGraphicSetCallParms) {
            smartCredentialGraphicSetRequest inValue = new smartCredentialGraphicSetRequest();
            inValue.smartCredentialGraphicSetCallParms = smartCredentialGraphicSetCallParms;
            ((AdminService)(this)).smartCredentialGraphicSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialGraphicListResponse AdminService.smartCredentialGraphicList(smartCredentialGraphicListRequest request) {
            return base.Channel.smartCredentialGraphicList(request);
        }
        
        public SmartCredentialGraphicInfoList smartCredentialGraphicList(SmartCredentialGraphicListCallParms smartCredentialGraphicListCallParms) {
            smartCredentialGraphicListRequest inValue = new smartCredentialGraphicListRequest();
            inValue.smartCredentialGraphicListCallParms = smartCredentialGraphicListCallParms;
            smartCredentialGraphicListResponse retVal = ((AdminService)(this)).smartCredentialGraphicList(inValue);
            return retVal.smartCredentialGraphicListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        digitalIdConfigCreateResponse AdminService.digitalIdConfigCreate(digitalIdConfigCreateRequest request) {
            return base.Channel.digitalIdConfigCreate(request);
        }
        
        public void digitalIdConfigCreate(DigitalIdConfigCreateCallParms digitalIdConfigCreateCallParms) {
            digitalIdConfigCreateRequest inValue = new digitalIdConfigCreateRequest();
            inValue.digitalIdConfigCreateCallParms = digitalIdConfigCreateCallParms;
            ((AdminService)(this)).digitalIdConfigCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        digitalIdConfigDeleteResponse AdminService.digitalIdConfigDelete(digitalIdConfigDeleteRequest request) {
            return base.Channel.digitalIdConfigDelete(request);
        }
        
        public void digitalIdConfigDelete(DigitalIdConfigDeleteCallParms digitalIdConfigDeleteCallParms) {
            digitalIdConfigDeleteRequest inValue = new digitalIdConfigDeleteRequest();
            inValue.digitalIdConfigDeleteCallParms = digitalIdConfigDeleteCallParms;
            ((AdminService)(this)).digitalIdConfigDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        digitalIdConfigGetResponse AdminService.digitalIdConfigGet(digitalIdConfigGetRequest request) {
            return base.Channel.digitalIdConfigGet(request);
        }
        
        public DigitalIdConfigInfo digitalIdConfigGet(DigitalIdConfigGetCallParms digitalIdConfigGetCallParms) {
            digitalIdConfigGetRequest inValue = new digitalIdConfigGetRequest();
            inValue.digitalIdConfigGetCallParms = digitalIdConfigGetCallParms;
            digitalIdConfigGetResponse retVal = ((AdminService)(this)).digitalIdConfigGet(inValue);
            return retVal.digitalIdConfigGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        digitalIdConfigSetResponse AdminService.digitalIdConfigSet(digitalIdConfigSetRequest request) {
            return base.Channel.digitalIdConfigSet(request);
        }
        
        public void digitalIdConfigSet(DigitalIdConfigSetCallParms digitalIdConfigSetCallParms) {
            digitalIdConfigSetRequest inValue = new digitalIdConfigSetRequest();
            inValue.digitalIdConfigSetCallParms = digitalIdConfigSetCallParms;
            ((AdminService)(this)).digitalIdConfigSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        digitalIdConfigListResponse AdminService.digitalIdConfigList(digitalIdConfigListRequest request) {
            return base.Channel.digitalIdConfigList(request);
        }
        
        public DigitalIdConfigInfoList digitalIdConfigList(DigitalIdConfigListCallParms digitalIdConfigListCallParms) {
            digitalIdConfigListRequest inValue = new digitalIdConfigListRequest();
            inValue.digitalIdConfigListCallParms = digitalIdConfigListCallParms;
            digitalIdConfigListResponse retVal = ((AdminService)(this)).digitalIdConfigList(inValue);
            return retVal.digitalIdConfigListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        digitalIdConfigTemplateListResponse AdminService.digitalIdConfigTemplateList(digitalIdConfigTemplateListRequest request) {
            return base.Channel.digitalIdConfigTemplateList(request);
        }
        
        public DigitalIdConfigInfoList digitalIdConfigTemplateList(DigitalIdConfigTemplateListCallParms digitalIdConfigTemplateListCallParms) {
            digitalIdConfigTemplateListRequest inValue = new digitalIdConfigTemplateListRequest();
            inValue.digitalIdConfigTemplateListCallParms = digitalIdConfigTemplateListCallParms;
            digitalIdConfigTemplateListResponse retVal = ((AdminService)(this)).digitalIdConfigTemplateList(inValue);
            return retVal.digitalIdConfigTemplateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLayoutCreateResponse AdminService.smartCredentialLayoutCreate(smartCredentialLayoutCreateRequest request) {
            return base.Channel.smartCredentialLayoutCreate(request);
        }
        
        public void smartCredentialLayoutCreate(SmartCredentialLayoutCreateCallParms smartCredentialLayoutCreateCallParms) {
            smartCredentialLayoutCreateRequest inValue = new smartCredentialLayoutCreateRequest();
            inValue.smartCredentialLayoutCreateCallParms = smartCredentialLayoutCreateCallParms;
            ((AdminService)(this)).smartCredentialLayoutCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLayoutDeleteResponse AdminService.smartCredentialLayoutDelete(smartCredentialLayoutDeleteRequest request) {
            return base.Channel.smartCredentialLayoutDelete(request);
        }
        
        public void smartCredentialLayoutDelete(SmartCredentialLayoutDeleteCallParms smartCredentialLayoutDeleteCallParms) {
            smartCredentialLayoutDeleteRequest inValue = new smartCredentialLayoutDeleteRequest();
            inValue.smartCredentialLayoutDeleteCallParms = smartCredentialLayoutDeleteCallParms;
            ((AdminService)(this)).smartCredentialLayoutDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLayoutGetResponse AdminService.smartCredentialLayoutGet(smartCredentialLayoutGetRequest request) {
            return base.Channel.smartCredentialLayoutGet(request);
        }
        
        public SmartCredentialLayoutInfo smartCredentialLayoutGet(SmartCredentialLayoutGetCallParms smartCredentialLayoutGetCallParms) {
            smartCredentialLayoutGetRequest inValue = new smartCredentialLayoutGetRequest();
            inValue.smartCredentialLayoutGetCallParms = smartCredentialLayoutGetCallParms;
            smartCredentialLayoutGetResponse retVal = ((AdminService)(this)).smartCredentialLayoutGet(inValue);
            return retVal.smartCredentialLayoutGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLayoutTemplateGetResponse AdminService.smartCredentialLayoutTemplateGet(smartCredentialLayoutTemplateGetRequest request) {
            return base.Channel.smartCredentialLayoutTemplateGet(request);
        }
        
        public SmartCredentialLayoutInfo smartCredentialLayoutTemplateGet(SmartCredentialLayoutTemplateGetCallParms smartCredentialLayoutTemplateGetCallParms) {
            smartCredentialLayoutTemplateGetRequest inValue = new smartCredentialLayoutTemplateGetRequest();
            inValue.smartCredentialLayoutTemplateGetCallParms = smartCredentialLayoutTemplateGetCallParms;
            smartCredentialLayoutTemplateGetResponse retVal = ((AdminService)(this)).smartCredentialLayoutTemplateGet(inValue);
            return retVal.smartCredentialLayoutTemplateGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLayoutSetResponse AdminService.smartCredentialLayoutSet(smartCredentialLayoutSetRequest request) {
            return base.Channel.smartCredentialLayoutSet(request);
        }
        
        public void smartCredentialLayoutSet(SmartCredentialLayoutSetCallParms smartCredentialLayoutSetCallParms) {
            smartCredentialLayoutSetRequest inValue = new smartCredentialLayoutSetRequest();
            inValue.smartCredentialLayoutSetCallParms = smartCredentialLayoutSetCallParms;
            ((AdminService)(this)).smartCredentialLayoutSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLayoutListResponse AdminService.smartCredentialLayoutList(smartCredentialLayoutListRequest request) {
            return base.Channel.smartCredentialLayoutList(request);
        }
        
        public SmartCredentialLayoutInfoList smartCredentialLayoutList(SmartCredentialLayoutListCallParms smartCredentialLayoutListCallParms) {
            smartCredentialLayoutListRequest inValue = new smartCredentialLayoutListRequest();
            inValue.smartCredentialLayoutListCallParms = smartCredentialLayoutListCallParms;
            smartCredentialLayoutListResponse retVal = ((AdminService)(this)).smartCredentialLayoutList(inValue);
            return retVal.smartCredentialLayoutListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLayoutTemplateListResponse AdminService.smartCredentialLayoutTemplateList(smartCredentialLayoutTemplateListRequest request) {
            return base.Channel.smartCredentialLayoutTemplateList(request);
        }
        
        public SmartCredentialLayoutInfoList smartCredentialLayoutTemplateList(SmartCredentialLayoutTemplateListCallParms smartCredentialLayoutTemplateListCallParms) {
            smartCredentialLayoutTemplateListRequest inValue = new smartCredentialLayoutTemplateListRequest();
            inValue.smartCredentialLayoutTemplateListCallParms = smartCredentialLayoutTemplateListCallParms;
            smartCredentialLayoutTemplateListResponse retVal = ((AdminService)(this)).smartCredentialLayoutTemplateList(inValue);
            return retVal.smartCredentialLayoutTemplateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialPrintModuleCreateResponse AdminService.smartCredentialPrintModuleCreate(smartCredentialPrintModuleCreateRequest request) {
            return base.Channel.smartCredentialPrintModuleCreate(request);
        }
        
        public void smartCredentialPrintModuleCreate(SmartCredentialPrintModuleCreateCallParms smartCredentialPrintModuleCreateCallParms) {
            smartCredentialPrintModuleCreateRequest inValue = new smartCredentialPrintModuleCreateRequest();
            inValue.smartCredentialPrintModuleCreateCallParms = smartCredentialPrintModuleCreateCallParms;
            ((AdminService)(this)).smartCredentialPrintModuleCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialPrintModuleDeleteResponse AdminService.smartCredentialPrintModuleDelete(smartCredentialPrintModuleDeleteRequest request) {
            return base.Channel.smartCredentialPrintModuleDelete(request);
        }
        
        public void smartCredentialPrintModuleDelete(SmartCredentialPrintModuleDeleteCallParms smartCredentialPrintModuleDeleteCallParms) {
            smartCredentialPrintModuleDeleteRequest inValue = new smartCredentialPrintModuleDeleteRequest();
            inValue.smartCredentialPrintModuleDeleteCallParms = smartCredentialPrintModuleDeleteCallParms;
            ((AdminService)(this)).smartCredentialPrintModuleDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialPrintModuleGetResponse AdminService.smartCredentialPrintModuleGet(smartCredentialPrintModuleGetRequest request) {
            return base.Channel.smartCredentialPrintModuleGet(request);
        }
        
        public SmartCredentialPrintModuleInfo smartCredentialPrintModuleGet(SmartCredentialPrintModuleGetCallParms smartCredentialPrintModuleGetCallParms) {
            smartCredentialPrintModuleGetRequest inValue = new smartCredentialPrintModuleGetRequest();
            inValue.smartCredentialPrintModuleGetCallParms = smartCredentialPrintModuleGetCallParms;
            smartCredentialPrintModuleGetResponse retVal = ((AdminService)(this)).smartCredentialPrintModuleGet(inValue);
            return retVal.smartCredentialPrintModuleGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialPrintModuleSetResponse AdminService.smartCredentialPrintModuleSet(smartCredentialPrintModuleSetRequest request) {
            return base.Channel.smartCredentialPrintModuleSet(request);
        }
        
        public void smartCredentialPrintModuleSet(SmartCredentialPrintModuleSetCallParms smartCredentialPrintModuleSetCallParms) {
            smartCredentialPrintModuleSetRequest inValue = new smartCredentialPrintModuleSetRequest();
            inValue.smartCredentialPrintModuleSetCallParms = smartCredentialPrintModuleSetCallParms;
            ((AdminService)(this)).smartCredentialPrintModuleSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialPrintModuleListResponse AdminService.smartCredentialPrintModuleList(smartCredentialPrintModuleListRequest request) {
            return base.Channel.smartCredentialPrintModuleList(request);
        }
        
        public SmartCredentialPrintModuleInfoList smartCredentialPrintModuleList(NameValue[] smartCredentialPrintModuleListCallParms) {
            smartCredentialPrintModuleListRequest inValue = new smartCredentialPrintModuleListRequest();
            inValue.smartCredentialPrintModuleListCallParms = smartCredentialPrintModuleListCallParms;
            smartCredentialPrintModuleListResponse retVal = ((AdminService)(this)).smartCredentialPrintModuleList(inValue);
            return retVal.smartCredentialPrintModuleListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialPrintModuleWipeResponse AdminService.smartCredentialPrintModuleWipe(smartCredentialPrintModuleWipeRequest request) {
            return base.Channel.smartCredentialPrintModuleWipe(request);
        }
        
        public void smartCredentialPrintModuleWipe(SmartCredentialPrintModuleWipeCallParms smartCredentialPrintModuleWipeCallParms) {
            smartCredentialPrintModuleWipeRequest inValue = new smartCredentialPrintModuleWipeRequest();
            inValue.smartCredentialPrintModuleWipeCallParms = smartCredentialPrintModuleWipeCallParms;
            ((AdminService)(this)).smartCredentialPrintModuleWipe(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        repositoryGetResponse AdminService.repositoryGet(repositoryGetRequest request) {
            return base.Channel.repositoryGet(request);
        }
        
        public RepositoryInfo repositoryGet(RepositoryGetCallParms repositoryGetCallParms) {
            repositoryGetRequest inValue = new repositoryGetRequest();
            inValue.repositoryGetCallParms = repositoryGetCallParms;
            repositoryGetResponse retVal = ((AdminService)(this)).repositoryGet(inValue);
            return retVal.repositoryGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        repositoryListResponse AdminService.repositoryList(repositoryListRequest request) {
            return base.Channel.repositoryList(request);
        }
        
        public RepositoryInfoList repositoryList(NameValue[] repositoryListCallParms) {
            repositoryListRequest inValue = new repositoryListRequest();
            inValue.repositoryListCallParms = repositoryListCallParms;
            repositoryListResponse retVal = ((AdminService)(this)).repositoryList(inValue);
            return retVal.repositoryListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCreateResponse AdminService.userCreate(userCreateRequest request) {
            return base.Channel.userCreate(request);
        }
        
        public void userCreate(UserCreateCallParms userCreateCallParms) {
            userCreateRequest inValue = new userCreateRequest();
            inValue.userCreateCallParms = userCreateCallParms;
            ((AdminService)(this)).userCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDeleteResponse AdminService.userDelete(userDeleteRequest request) {
            return base.Channel.userDelete(request);
        }
        
        public void userDelete(UserDeleteCallParms userDeleteCallParms) {
            userDeleteRequest inValue = new userDeleteRequest();
            inValue.userDeleteCallParms = userDeleteCallParms;
            ((AdminService)(this)).userDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userGetResponse AdminService.userGet(userGetRequest request) {
            return base.Channel.userGet(request);
        }
        
        public UserInfo userGet(UserGetCallParms userGetCallParms) {
            userGetRequest inValue = new userGetRequest();
            inValue.userGetCallParms = userGetCallParms;
            userGetResponse retVal = ((AdminService)(this)).userGet(inValue);
            return retVal.userGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSetResponse AdminService.userSet(userSetRequest request) {
            return base.Channel.userSet(request);
        }
        
        public void userSet(UserSetCallParms userSetCallParms) {
            userSetRequest inValue = new userSetRequest();
            inValue.userSetCallParms = userSetCallParms;
            ((AdminService)(this)).userSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userListResponse AdminService.userList(userListRequest request) {
            return base.Channel.userList(request);
        }
        
        public UserListResult userList(UserListCallParms userListCallParms) {
            userListRequest inValue = new userListRequest();
            inValue.userListCallParms = userListCallParms;
            userListResponse retVal = ((AdminService)(this)).userList(inValue);
            return retVal.userListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userEnrollListResponse AdminService.userEnrollList(userEnrollListRequest request) {
            return base.Channel.userEnrollList(request);
        }
        
        public UserEnrollListResult userEnrollList(UserEnrollListCallParms userEnrollListCallParms) {
            userEnrollListRequest inValue = new userEnrollListRequest();
            inValue.userEnrollListCallParms = userEnrollListCallParms;
            userEnrollListResponse retVal = ((AdminService)(this)).userEnrollList(inValue);
            return retVal.userEnrollListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deliveryConfigListResponse AdminService.deliveryConfigList(deliveryConfigListRequest request) {
            return base.Channel.deliveryConfigList(request);
        }
        
        public DeliveryConfigInfoList deliveryConfigList(NameValue[] deliveryConfigListCallParms) {
            deliveryConfigListRequest inValue = new deliveryConfigListRequest();
            inValue.deliveryConfigListCallParms = deliveryConfigListCallParms;
            deliveryConfigListResponse retVal = ((AdminService)(this)).deliveryConfigList(inValue);
            return retVal.deliveryConfigListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userContactInfoCreateResponse AdminService.userContactInfoCreate(userContactInfoCreateRequest request) {
            return base.Channel.userContactInfoCreate(request);
        }
        
        public void userContactInfoCreate(UserContactInfoCreateCallParms userContactInfoCreateCallParms) {
            userContactInfoCreateRequest inValue = new userContactInfoCreateRequest();
            inValue.userContactInfoCreateCallParms = userContactInfoCreateCallParms;
            ((AdminService)(this)).userContactInfoCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userContactInfoDeleteResponse AdminService.userContactInfoDelete(userContactInfoDeleteRequest request) {
            return base.Channel.userContactInfoDelete(request);
        }
        
        public int userContactInfoDelete(UserContactInfoDeleteCallParms userContactInfoDeleteCallParms) {
            userContactInfoDeleteRequest inValue = new userContactInfoDeleteRequest();
            inValue.userContactInfoDeleteCallParms = userContactInfoDeleteCallParms;
            userContactInfoDeleteResponse retVal = ((AdminService)(this)).userContactInfoDelete(inValue);
            return retVal.userContactInfoDeleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userContactInfoGetResponse AdminService.userContactInfoGet(userContactInfoGetRequest request) {
            return base.Channel.userContactInfoGet(request);
        }
        
        public ContactInfo[] userContactInfoGet(UserContactInfoGetCallParms userContactInfoGetCallParms) {
            userContactInfoGetRequest inValue = new userContactInfoGetRequest();
            inValue.userContactInfoGetCallParms = userContactInfoGetCallParms;
            userContactInfoGetResponse retVal = ((AdminService)(this)).userContactInfoGet(inValue);
            return retVal.userContactInfoGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userContactInfoSetResponse AdminService.userContactInfoSet(userContactInfoSetRequest request) {
            return base.Channel.userContactInfoSet(request);
        }
        
        public void userContactInfoSet(UserContactInfoSetCallParms userContactInfoSetCallParms) {
            userContactInfoSetRequest inValue = new userContactInfoSetRequest();
            inValue.userContactInfoSetCallParms = userContactInfoSetCallParms;
            ((AdminService)(this)).userContactInfoSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPINCreateResponse AdminService.userPINCreate(userPINCreateRequest request) {
            return base.Channel.userPINCreate(request);
        }
        
        public void userPINCreate(UserPINCreateCallParms userPINCreateCallParms) {
            userPINCreateRequest inValue = new userPINCreateRequest();
            inValue.userPINCreateCallParms = userPINCreateCallParms;
            ((AdminService)(this)).userPINCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPINDeleteResponse AdminService.userPINDelete(userPINDeleteRequest request) {
            return base.Channel.userPINDelete(request);
        }
        
        public void userPINDelete(UserPINDeleteCallParms userPINDeleteCallParms) {
            userPINDeleteRequest inValue = new userPINDeleteRequest();
            inValue.userPINDeleteCallParms = userPINDeleteCallParms;
            ((AdminService)(this)).userPINDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPINGetResponse AdminService.userPINGet(userPINGetRequest request) {
            return base.Channel.userPINGet(request);
        }
        
        public UserPINInfo userPINGet(UserPINGetCallParms userPINGetCallParms) {
            userPINGetRequest inValue = new userPINGetRequest();
            inValue.userPINGetCallParms = userPINGetCallParms;
            userPINGetResponse retVal = ((AdminService)(this)).userPINGet(inValue);
            return retVal.userPINGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPINSetResponse AdminService.userPINSet(userPINSetRequest request) {
            return base.Channel.userPINSet(request);
        }
        
        public void userPINSet(UserPINSetCallParms userPINSetCallParms) {
            userPINSetRequest inValue = new userPINSetRequest();
            inValue.userPINSetCallParms = userPINSetCallParms;
            ((AdminService)(this)).userPINSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userMachineSecretCreateResponse AdminService.userMachineSecretCreate(userMachineSecretCreateRequest request) {
            return base.Channel.userMachineSecretCreate(request);
        }
        
        public MachineSecretInfo userMachineSecretCreate(UserMachineSecretCreateCallParms userMachineSecretCreateCallParms) {
            userMachineSecretCreateRequest inValue = new userMachineSecretCreateRequest();
            inValue.userMachineSecretCreateCallParms = userMachineSecretCreateCallParms;
            userMachineSecretCreateResponse retVal = ((AdminService)(this)).userMachineSecretCreate(inValue);
            return retVal.userMachineSecretCreateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userMachineSecretDeleteResponse AdminService.userMachineSecretDelete(userMachineSecretDeleteRequest request) {
            return base.Channel.userMachineSecretDelete(request);
        }
        
        public void userMachineSecretDelete(UserMachineSecretDeleteCallParms userMachineSecretDeleteCallParms) {
            userMachineSecretDeleteRequest inValue = new userMachineSecretDeleteRequest();
            inValue.userMachineSecretDeleteCallParms = userMachineSecretDeleteCallParms;
            ((AdminService)(this)).userMachineSecretDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userMachineSecretGetResponse AdminService.userMachineSecretGet(userMachineSecretGetRequest request) {
            return base.Channel.userMachineSecretGet(request);
        }
        
        public MachineSecretInfo userMachineSecretGet(UserMachineSecretGetCallParms userMachineSecretGetCallParms) {
            userMachineSecretGetRequest inValue = new userMachineSecretGetRequest();
            inValue.userMachineSecretGetCallParms = userMachineSecretGetCallParms;
            userMachineSecretGetResponse retVal = ((AdminService)(this)).userMachineSecretGet(inValue);
            return retVal.userMachineSecretGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userMachineSecretSetResponse AdminService.userMachineSecretSet(userMachineSecretSetRequest request) {
            return base.Channel.userMachineSecretSet(request);
        }
        
        public void userMachineSecretSet(UserMachineSecretSetCallParms userMachineSecretSetCallParms) {
            userMachineSecretSetRequest inValue = new userMachineSecretSetRequest();
            inValue.userMachineSecretSetCallParms = userMachineSecretSetCallParms;
            ((AdminService)(this)).userMachineSecretSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userMachineSecretListResponse AdminService.userMachineSecretList(userMachineSecretListRequest request) {
            return base.Channel.userMachineSecretList(request);
        }
        
        public MachineSecretInfo[] userMachineSecretList(UserMachineSecretListCallParms userMachineSecretListCallParms) {
            userMachineSecretListRequest inValue = new userMachineSecretListRequest();
            inValue.userMachineSecretListCallParms = userMachineSecretListCallParms;
            userMachineSecretListResponse retVal = ((AdminService)(this)).userMachineSecretList(inValue);
            return retVal.userMachineSecretListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPreferenceCreateResponse AdminService.userPreferenceCreate(userPreferenceCreateRequest request) {
            return base.Channel.userPreferenceCreate(request);
        }
        
        public void userPreferenceCreate(UserPreferenceCreateCallParms userPreferenceCreateCallParms) {
            userPreferenceCreateRequest inValue = new userPreferenceCreateRequest();
            inValue.userPreferenceCreateCallParms = userPreferenceCreateCallParms;
            ((AdminService)(this)).userPreferenceCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPreferenceDeleteResponse AdminService.userPreferenceDelete(userPreferenceDeleteRequest request) {
            return base.Channel.userPreferenceDelete(request);
        }
        
        public void userPreferenceDelete(UserPreferenceDeleteCallParms userPreferenceDeleteCallParms) {
            userPreferenceDeleteRequest inValue = new userPreferenceDeleteRequest();
            inValue.userPreferenceDeleteCallParms = userPreferenceDeleteCallParms;
            ((AdminService)(this)).userPreferenceDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPreferenceGetResponse AdminService.userPreferenceGet(userPreferenceGetRequest request) {
            return base.Channel.userPreferenceGet(request);
        }
        
        public NameValue userPreferenceGet(UserPreferenceGetCallParms userPreferenceGetCallParms) {
            userPreferenceGetRequest inValue = new userPreferenceGetRequest();
            inValue.userPreferenceGetCallParms = userPreferenceGetCallParms;
            userPreferenceGetResponse retVal = ((AdminService)(this)).userPreferenceGet(inValue);
            return retVal.userPreferenceGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPreferenceSetResponse AdminService.userPreferenceSet(userPreferenceSetRequest request) {
            return base.Channel.userPreferenceSet(request);
        }
        
        public void userPreferenceSet(UserPreferenceSetCallParms userPreferenceSetCallParms) {
            userPreferenceSetRequest inValue = new userPreferenceSetRequest();
            inValue.userPreferenceSetCallParms = userPreferenceSetCallParms;
            ((AdminService)(this)).userPreferenceSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPreferenceListResponse AdminService.userPreferenceList(userPreferenceListRequest request) {
            return base.Channel.userPreferenceList(request);
        }
        
        public NameValue[] userPreferenceList(UserPreferenceListCallParms userPreferenceListCallParms) {
            userPreferenceListRequest inValue = new userPreferenceListRequest();
            inValue.userPreferenceListCallParms = userPreferenceListCallParms;
            userPreferenceListResponse retVal = ((AdminService)(this)).userPreferenceList(inValue);
            return retVal.userPreferenceListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userOTPCreateResponse AdminService.userOTPCreate(userOTPCreateRequest request) {
            return base.Channel.userOTPCreate(request);
        }
        
        public UserOTPInfo[] userOTPCreate(UserOTPCreateCallParms userOTPCreateCallParms) {
            userOTPCreateRequest inValue = new userOTPCreateRequest();
            inValue.userOTPCreateCallParms = userOTPCreateCallParms;
            userOTPCreateResponse retVal = ((AdminService)(this)).userOTPCreate(inValue);
            return retVal.userOTPCreateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userOTPDeleteResponse AdminService.userOTPDelete(userOTPDeleteRequest request) {
            return base.Channel.userOTPDelete(request);
        }
        
        public int userOTPDelete(UserOTPDeleteCallParms userOTPDeleteCallParms) {
            userOTPDeleteRequest inValue = new userOTPDeleteRequest();
            inValue.userOTPDeleteCallParms = userOTPDeleteCallParms;
            userOTPDeleteResponse retVal = ((AdminService)(this)).userOTPDelete(inValue);
            return retVal.userOTPDeleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userOTPDeliverResponse AdminService.userOTPDeliver(userOTPDeliverRequest request) {
            return base.Channel.userOTPDeliver(request);
        }
        
        public UserOTPDeliverResult userOTPDeliver(UserOTPDeliverCallParms userOTPDeliverCallParms) {
            userOTPDeliverRequest inValue = new userOTPDeliverRequest();
            inValue.userOTPDeliverCallParms = userOTPDeliverCallParms;
            userOTPDeliverResponse retVal = ((AdminService)(this)).userOTPDeliver(inValue);
            return retVal.userOTPDeliverReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userOTPGetResponse AdminService.userOTPGet(userOTPGetRequest request) {
            return base.Channel.userOTPGet(request);
        }
        
        public UserOTPInfo[] userOTPGet(UserOTPGetCallParms userOTPGetCallParms) {
            userOTPGetRequest inValue = new userOTPGetRequest();
            inValue.userOTPGetCallParms = userOTPGetCallParms;
            userOTPGetResponse retVal = ((AdminService)(this)).userOTPGet(inValue);
            return retVal.userOTPGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userOTPSetResponse AdminService.userOTPSet(userOTPSetRequest request) {
            return base.Channel.userOTPSet(request);
        }
        
        public int userOTPSet(UserOTPSetCallParms userOTPSetCallParms) {
            userOTPSetRequest inValue = new userOTPSetRequest();
            inValue.userOTPSetCallParms = userOTPSetCallParms;
            userOTPSetResponse retVal = ((AdminService)(this)).userOTPSet(inValue);
            return retVal.userOTPSetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPasswordCreateResponse AdminService.userPasswordCreate(userPasswordCreateRequest request) {
            return base.Channel.userPasswordCreate(request);
        }
        
        public void userPasswordCreate(UserPasswordCreateCallParms userPasswordCreateCallParms) {
            userPasswordCreateRequest inValue = new userPasswordCreateRequest();
            inValue.userPasswordCreateCallParms = userPasswordCreateCallParms;
            ((AdminService)(this)).userPasswordCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPasswordSetResponse AdminService.userPasswordSet(userPasswordSetRequest request) {
            return base.Channel.userPasswordSet(request);
        }
        
        public void userPasswordSet(UserPasswordSetCallParms userPasswordSetCallParms) {
            userPasswordSetRequest inValue = new userPasswordSetRequest();
            inValue.userPasswordSetCallParms = userPasswordSetCallParms;
            ((AdminService)(this)).userPasswordSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPasswordGetResponse AdminService.userPasswordGet(userPasswordGetRequest request) {
            return base.Channel.userPasswordGet(request);
        }
        
        public UserPasswordInfo userPasswordGet(UserPasswordGetCallParms userPasswordGetCallParms) {
            userPasswordGetRequest inValue = new userPasswordGetRequest();
            inValue.userPasswordGetCallParms = userPasswordGetCallParms;
            userPasswordGetResponse retVal = ((AdminService)(this)).userPasswordGet(inValue);
            return retVal.userPasswordGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPasswordDeleteResponse AdminService.userPasswordDelete(userPasswordDeleteRequest request) {
            return base.Channel.userPasswordDelete(request);
        }
        
        public void userPasswordDelete(UserPasswordDeleteCallParms userPasswordDeleteCallParms) {
            userPasswordDeleteRequest inValue = new userPasswordDeleteRequest();
            inValue.userPasswordDeleteCallParms = userPasswordDeleteCallParms;
            ((AdminService)(this)).userPasswordDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPVNCreateResponse AdminService.userPVNCreate(userPVNCreateRequest request) {
            return base.Channel.userPVNCreate(request);
        }
        
        public void userPVNCreate(UserPVNCreateCallParms userPVNCreateCallParms) {
            userPVNCreateRequest inValue = new userPVNCreateRequest();
            inValue.userPVNCreateCallParms = userPVNCreateCallParms;
            ((AdminService)(this)).userPVNCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPVNSetResponse AdminService.userPVNSet(userPVNSetRequest request) {
            return base.Channel.userPVNSet(request);
        }
        
        public void userPVNSet(UserPVNSetCallParms userPVNSetCallParms) {
            userPVNSetRequest inValue = new userPVNSetRequest();
            inValue.userPVNSetCallParms = userPVNSetCallParms;
            ((AdminService)(this)).userPVNSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPVNDeleteResponse AdminService.userPVNDelete(userPVNDeleteRequest request) {
            return base.Channel.userPVNDelete(request);
        }
        
        public void userPVNDelete(UserPVNDeleteCallParms userPVNDeleteCallParms) {
            userPVNDeleteRequest inValue = new userPVNDeleteRequest();
            inValue.userPVNDeleteCallParms = userPVNDeleteCallParms;
            ((AdminService)(this)).userPVNDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userPVNGetResponse AdminService.userPVNGet(userPVNGetRequest request) {
            return base.Channel.userPVNGet(request);
        }
        
        public UserPVNInfo userPVNGet(UserPVNGetCallParms userPVNGetCallParms) {
            userPVNGetRequest inValue = new userPVNGetRequest();
            inValue.userPVNGetCallParms = userPVNGetCallParms;
            userPVNGetResponse retVal = ((AdminService)(this)).userPVNGet(inValue);
            return retVal.userPVNGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCardCreateResponse AdminService.userCardCreate(userCardCreateRequest request) {
            return base.Channel.userCardCreate(request);
        }
        
        public void userCardCreate(UserCardCreateCallParms userCardCreateCallParms) {
            userCardCreateRequest inValue = new userCardCreateRequest();
            inValue.userCardCreateCallParms = userCardCreateCallParms;
            ((AdminService)(this)).userCardCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCardDeleteResponse AdminService.userCardDelete(userCardDeleteRequest request) {
            return base.Channel.userCardDelete(request);
        }
        
        public int userCardDelete(UserCardDeleteCallParms userCardDeleteCallParms) {
            userCardDeleteRequest inValue = new userCardDeleteRequest();
            inValue.userCardDeleteCallParms = userCardDeleteCallParms;
            userCardDeleteResponse retVal = ((AdminService)(this)).userCardDelete(inValue);
            return retVal.userCardDeleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCardGetResponse AdminService.userCardGet(userCardGetRequest request) {
            return base.Channel.userCardGet(request);
        }
        
        public UserCardInfo[] userCardGet(UserCardGetCallParms userCardGetCallParms) {
            userCardGetRequest inValue = new userCardGetRequest();
            inValue.userCardGetCallParms = userCardGetCallParms;
            userCardGetResponse retVal = ((AdminService)(this)).userCardGet(inValue);
            return retVal.userCardGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCardSetResponse AdminService.userCardSet(userCardSetRequest request) {
            return base.Channel.userCardSet(request);
        }
        
        public int userCardSet(UserCardSetCallParms userCardSetCallParms) {
            userCardSetRequest inValue = new userCardSetRequest();
            inValue.userCardSetCallParms = userCardSetCallParms;
            userCardSetResponse retVal = ((AdminService)(this)).userCardSet(inValue);
            return retVal.userCardSetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCardUnassignResponse AdminService.userCardUnassign(userCardUnassignRequest request) {
            return base.Channel.userCardUnassign(request);
        }
        
        public int userCardUnassign(UserCardUnassignCallParms userCardUnassignCallParms) {
            userCardUnassignRequest inValue = new userCardUnassignRequest();
            inValue.userCardUnassignCallParms = userCardUnassignCallParms;
            userCardUnassignResponse retVal = ((AdminService)(this)).userCardUnassign(inValue);
            return retVal.userCardUnassignReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCardListResponse AdminService.userCardList(userCardListRequest request) {
            return base.Channel.userCardList(request);
        }
        
        public UserCardListResult userCardList(UserCardListCallParms userCardListCallParms) {
            userCardListRequest inValue = new userCardListRequest();
            inValue.userCardListCallParms = userCardListCallParms;
            userCardListResponse retVal = ((AdminService)(this)).userCardList(inValue);
            return retVal.userCardListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCardExportResponse AdminService.userCardExport(userCardExportRequest request) {
            return base.Channel.userCardExport(request);
        }
        
        public CardExportResult userCardExport(UserCardExportCallParms userCardExportCallParms) {
            userCardExportRequest inValue = new userCardExportRequest();
            inValue.userCardExportCallParms = userCardExportCallParms;
            userCardExportResponse retVal = ((AdminService)(this)).userCardExport(inValue);
            return retVal.userCardExportReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenAssignResponse AdminService.userTokenAssign(userTokenAssignRequest request) {
            return base.Channel.userTokenAssign(request);
        }
        
        public void userTokenAssign(UserTokenAssignCallParms userTokenAssignCallParms) {
            userTokenAssignRequest inValue = new userTokenAssignRequest();
            inValue.userTokenAssignCallParms = userTokenAssignCallParms;
            ((AdminService)(this)).userTokenAssign(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenCreateResponse AdminService.userTokenCreate(userTokenCreateRequest request) {
            return base.Channel.userTokenCreate(request);
        }
        
        public string userTokenCreate(UserTokenCreateCallParms userTokenCreateCallParms) {
            userTokenCreateRequest inValue = new userTokenCreateRequest();
            inValue.userTokenCreateCallParms = userTokenCreateCallParms;
            userTokenCreateResponse retVal = ((AdminService)(this)).userTokenCreate(inValue);
            return retVal.userTokenCreateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenDeleteResponse AdminService.userTokenDelete(userTokenDeleteRequest request) {
            return base.Channel.userTokenDelete(request);
        }
        
        public int userTokenDelete(UserTokenDeleteCallParms userTokenDeleteCallParms) {
            userTokenDeleteRequest inValue = new userTokenDeleteRequest();
            inValue.userTokenDeleteCallParms = userTokenDeleteCallParms;
            userTokenDeleteResponse retVal = ((AdminService)(this)).userTokenDelete(inValue);
            return retVal.userTokenDeleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenGetResponse AdminService.userTokenGet(userTokenGetRequest request) {
            return base.Channel.userTokenGet(request);
        }
        
        public UserTokenInfo[] userTokenGet(UserTokenGetCallParms userTokenGetCallParms) {
            userTokenGetRequest inValue = new userTokenGetRequest();
            inValue.userTokenGetCallParms = userTokenGetCallParms;
            userTokenGetResponse retVal = ((AdminService)(this)).userTokenGet(inValue);
            return retVal.userTokenGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenSetResponse AdminService.userTokenSet(userTokenSetRequest request) {
            return base.Channel.userTokenSet(request);
        }
        
        public int userTokenSet(UserTokenSetCallParms userTokenSetCallParms) {
            userTokenSetRequest inValue = new userTokenSetRequest();
            inValue.userTokenSetCallParms = userTokenSetCallParms;
            userTokenSetResponse retVal = ((AdminService)(this)).userTokenSet(inValue);
            return retVal.userTokenSetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenUnassignResponse AdminService.userTokenUnassign(userTokenUnassignRequest request) {
            return base.Channel.userTokenUnassign(request);
        }
        
        public int userTokenUnassign(UserTokenUnassignCallParms userTokenUnassignCallParms) {
            userTokenUnassignRequest inValue = new userTokenUnassignRequest();
            inValue.userTokenUnassignCallParms = userTokenUnassignCallParms;
            userTokenUnassignResponse retVal = ((AdminService)(this)).userTokenUnassign(inValue);
            return retVal.userTokenUnassignReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenChallengeGetResponse AdminService.userTokenChallengeGet(userTokenChallengeGetRequest request) {
            return base.Channel.userTokenChallengeGet(request);
        }
        
        public string userTokenChallengeGet(UserTokenChallengeGetCallParms userTokenChallengeGetCallParms) {
            userTokenChallengeGetRequest inValue = new userTokenChallengeGetRequest();
            inValue.userTokenChallengeGetCallParms = userTokenChallengeGetCallParms;
            userTokenChallengeGetResponse retVal = ((AdminService)(this)).userTokenChallengeGet(inValue);
            return retVal.userTokenChallengeGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenAuthenticateResponse AdminService.userTokenAuthenticate(userTokenAuthenticateRequest request) {
            return base.Channel.userTokenAuthenticate(request);
        }
        
        public string userTokenAuthenticate(UserTokenAuthenticateCallParms userTokenAuthenticateCallParms) {
            userTokenAuthenticateRequest inValue = new userTokenAuthenticateRequest();
            inValue.userTokenAuthenticateCallParms = userTokenAuthenticateCallParms;
            userTokenAuthenticateResponse retVal = ((AdminService)(this)).userTokenAuthenticate(inValue);
            return retVal.userTokenAuthenticateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenChallengeAuthenticateResponse AdminService.userTokenChallengeAuthenticate(userTokenChallengeAuthenticateRequest request) {
            return base.Channel.userTokenChallengeAuthenticate(request);
        }
        
        public string userTokenChallengeAuthenticate(UserTokenChallengeAuthenticateCallParms userTokenChallengeAuthenticateCallParms) {
            userTokenChallengeAuthenticateRequest inValue = new userTokenChallengeAuthenticateRequest();
            inValue.userTokenChallengeAuthenticateCallParms = userTokenChallengeAuthenticateCallParms;
            userTokenChallengeAuthenticateResponse retVal = ((AdminService)(this)).userTokenChallengeAuthenticate(inValue);
            return retVal.userTokenAuthenticateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenUnlockResponse AdminService.userTokenUnlock(userTokenUnlockRequest request) {
            return base.Channel.userTokenUnlock(request);
        }
        
        public UserTokenUnlockResult userTokenUnlock(UserTokenUnlockCallParms userTokenUnlockCallParms) {
            userTokenUnlockRequest inValue = new userTokenUnlockRequest();
            inValue.userTokenUnlockCallParms = userTokenUnlockCallParms;
            userTokenUnlockResponse retVal = ((AdminService)(this)).userTokenUnlock(inValue);
            return retVal.userTokenUnlockReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenResponseGetResponse AdminService.userTokenResponseGet(userTokenResponseGetRequest request) {
            return base.Channel.userTokenResponseGet(request);
        }
        
        public UserTokenResponse userTokenResponseGet(UserTokenResponseGetCallParms userTokenResponseGetCallParms) {
            userTokenResponseGetRequest inValue = new userTokenResponseGetRequest();
            inValue.userTokenResponseGetCallParms = userTokenResponseGetCallParms;
            userTokenResponseGetResponse retVal = ((AdminService)(this)).userTokenResponseGet(inValue);
            return retVal.userTokenResponseReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenActivateResponse AdminService.userTokenActivate(userTokenActivateRequest request) {
            return base.Channel.userTokenActivate(request);
        }
        
        public UserTokenActivateResult userTokenActivate(UserTokenActivateCallParms userTokenActivateCallParms) {
            userTokenActivateRequest inValue = new userTokenActivateRequest();
            inValue.userTokenActivateCallParms = userTokenActivateCallParms;
            userTokenActivateResponse retVal = ((AdminService)(this)).userTokenActivate(inValue);
            return retVal.userTokenActivateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenActivateCompleteResponse AdminService.userTokenActivateComplete(userTokenActivateCompleteRequest request) {
            return base.Channel.userTokenActivateComplete(request);
        }
        
        public UserTokenActivateCompleteResult userTokenActivateComplete(UserTokenActivateCompleteCallParms userTokenActivateCompleteCallParms) {
            userTokenActivateCompleteRequest inValue = new userTokenActivateCompleteRequest();
            inValue.userTokenActivateCompleteCallParms = userTokenActivateCompleteCallParms;
            userTokenActivateCompleteResponse retVal = ((AdminService)(this)).userTokenActivateComplete(inValue);
            return retVal.userTokenActivateCompleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userTokenListResponse AdminService.userTokenList(userTokenListRequest request) {
            return base.Channel.userTokenList(request);
        }
        
        public UserTokenListResult userTokenList(UserTokenListCallParms userTokenListCallParms) {
            userTokenListRequest inValue = new userTokenListRequest();
            inValue.userTokenListCallParms = userTokenListCallParms;
            userTokenListResponse retVal = ((AdminService)(this)).userTokenList(inValue);
            return retVal.userTokenListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialCreateResponse AdminService.userSmartCredentialCreate(userSmartCredentialCreateRequest request) {
            return base.Channel.userSmartCredentialCreate(request);
        }
        
        public string userSmartCredentialCreate(UserSmartCredentialCreateCallParms userSmartCredentialCreateCallParms) {
            userSmartCredentialCreateRequest inValue = new userSmartCredentialCreateRequest();
            inValue.userSmartCredentialCreateCallParms = userSmartCredentialCreateCallParms;
            userSmartCredentialCreateResponse retVal = ((AdminService)(this)).userSmartCredentialCreate(inValue);
            return retVal.userSmartCredentialCreateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialDeleteResponse AdminService.userSmartCredentialDelete(userSmartCredentialDeleteRequest request) {
            return base.Channel.userSmartCredentialDelete(request);
        }
        
        public void userSmartCredentialDelete(UserSmartCredentialDeleteCallParms userSmartCredentialDeleteCallParms) {
            userSmartCredentialDeleteRequest inValue = new userSmartCredentialDeleteRequest();
            inValue.userSmartCredentialDeleteCallParms = userSmartCredentialDeleteCallParms;
            ((AdminService)(this)).userSmartCredentialDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialGetResponse AdminService.userSmartCredentialGet(userSmartCredentialGetRequest request) {
            return base.Channel.userSmartCredentialGet(request);
        }
        
        public UserSmartCredentialInfo userSmartCredentialGet(UserSmartCredentialGetCallParms userSmartCredentialGetCallParms) {
            userSmartCredentialGetRequest inValue = new userSmartCredentialGetRequest();
            inValue.userSmartCredentialGetCallParms = userSmartCredentialGetCallParms;
            userSmartCredentialGetResponse retVal = ((AdminService)(this)).userSmartCredentialGet(inValue);
            return retVal.userSmartCredentialGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialChallengeGetResponse AdminService.userSmartCredentialChallengeGet(userSmartCredentialChallengeGetRequest request) {
            return base.Channel.userSmartCredentialChallengeGet(request);
        }
        
        public byte[] userSmartCredentialChallengeGet(UserSmartCredentialChallengeGetCallParms userSmartCredentialChallengeGetCallParms) {
            userSmartCredentialChallengeGetRequest inValue = new userSmartCredentialChallengeGetRequest();
            inValue.userSmartCredentialChallengeGetCallParms = userSmartCredentialChallengeGetCallParms;
            userSmartCredentialChallengeGetResponse retVal = ((AdminService)(this)).userSmartCredentialChallengeGet(inValue);
            return retVal.userSmartCredentialChallengeGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialChallengeAuthenticateResponse AdminService.userSmartCredentialChallengeAuthenticate(userSmartCredentialChallengeAuthenticateRequest request) {
            return base.Channel.userSmartCredentialChallengeAuthenticate(request);
        }
        
        public byte[] userSmartCredentialChallengeAuthenticate(UserSmartCredentialChallengeAuthenticateCallParms UserSmartCredentialChallengeAuthenticateCallParms) {
            userSmartCredentialChallengeAuthenticateRequest inValue = new userSmartCredentialChallengeAuthenticateRequest();
            inValue.UserSmartCredentialChallengeAuthenticateCallParms = UserSmartCredentialChallengeAuthenticateCallParms;
            userSmartCredentialChallengeAuthenticateResponse retVal = ((AdminService)(this)).userSmartCredentialChallengeAuthenticate(inValue);
            return retVal.userSmartCredentialChallengeAuthenticateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialSetResponse AdminService.userSmartCredentialSet(userSmartCredentialSetRequest request) {
            return base.Channel.userSmartCredentialSet(request);
        }
        
        public void userSmartCredentialSet(UserSmartCredentialSetCallParms userSmartCredentialSetCallParms) {
            userSmartCredentialSetRequest inValue = new userSmartCredentialSetRequest();
            inValue.userSmartCredentialSetCallParms = userSmartCredentialSetCallParms;
            ((AdminService)(this)).userSmartCredentialSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialUnblockResponse AdminService.userSmartCredentialUnblock(userSmartCredentialUnblockRequest request) {
            return base.Channel.userSmartCredentialUnblock(request);
        }
        
        public UserSmartCredentialUnblockResult userSmartCredentialUnblock(UserSmartCredentialUnblockCallParms userSmartCredentialUnblockCallParms) {
            userSmartCredentialUnblockRequest inValue = new userSmartCredentialUnblockRequest();
            inValue.userSmartCredentialUnblockCallParms = userSmartCredentialUnblockCallParms;
            userSmartCredentialUnblockResponse retVal = ((AdminService)(this)).userSmartCredentialUnblock(inValue);
            return retVal.userSmartCredentialUnblockReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialDigitalIdCreateRecoverResponse AdminService.userSmartCredentialDigitalIdCreateRecover(userSmartCredentialDigitalIdCreateRecoverRequest request) {
            return base.Channel.userSmartCredentialDigitalIdCreateRecover(request);
        }
        
        public UserDigitalIdCreateRecoverResult userSmartCredentialDigitalIdCreateRecover(UserSmartCredentialDigitalIdCreateRecoverCallParms userSmartCredentialDigitalIdCreateRecoverCallParms) {
            userSmartCredentialDigitalIdCreateRecoverRequest inValue = new userSmartCredentialDigitalIdCreateRecoverRequest();
            inValue.userSmartCredentialDigitalIdCreateRecoverCallParms = userSmartCredentialDigitalIdCreateRecoverCallParms;
            userSmartCredentialDigitalIdCreateRecoverResponse retVal = ((AdminService)(this)).userSmartCredentialDigitalIdCreateRecover(inValue);
            return retVal.userSmartCredentialDigitalIdCreateRecoverReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialTokenCreateResponse AdminService.userSmartCredentialTokenCreate(userSmartCredentialTokenCreateRequest request) {
            return base.Channel.userSmartCredentialTokenCreate(request);
        }
        
        public UserTokenInfo userSmartCredentialTokenCreate(UserSmartCredentialTokenCreateCallParms userSmartCredentialTokenCreateCallParms) {
            userSmartCredentialTokenCreateRequest inValue = new userSmartCredentialTokenCreateRequest();
            inValue.userSmartCredentialTokenCreateCallParms = userSmartCredentialTokenCreateCallParms;
            userSmartCredentialTokenCreateResponse retVal = ((AdminService)(this)).userSmartCredentialTokenCreate(inValue);
            return retVal.userSmartCredentialTokenCreateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialPACSGetResponse AdminService.userSmartCredentialPACSGet(userSmartCredentialPACSGetRequest request) {
            return base.Channel.userSmartCredentialPACSGet(request);
        }
        
        public UserSmartCredentialPACSGetResult userSmartCredentialPACSGet(UserSmartCredentialPACSGetCallParms userSmartCredentialPACSGetCallParms) {
            userSmartCredentialPACSGetRequest inValue = new userSmartCredentialPACSGetRequest();
            inValue.userSmartCredentialPACSGetCallParms = userSmartCredentialPACSGetCallParms;
            userSmartCredentialPACSGetResponse retVal = ((AdminService)(this)).userSmartCredentialPACSGet(inValue);
            return retVal.userSmartCredentialPACSGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialPACSRegisterResponse AdminService.userSmartCredentialPACSRegister(userSmartCredentialPACSRegisterRequest request) {
            return base.Channel.userSmartCredentialPACSRegister(request);
        }
        
        public void userSmartCredentialPACSRegister(UserSmartCredentialPACSRegisterCallParms userSmartCredentialPACSRegisterCallParms) {
            userSmartCredentialPACSRegisterRequest inValue = new userSmartCredentialPACSRegisterRequest();
            inValue.userSmartCredentialPACSRegisterCallParms = userSmartCredentialPACSRegisterCallParms;
            ((AdminService)(this)).userSmartCredentialPACSRegister(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialPACSSuspendResponse AdminService.userSmartCredentialPACSSuspend(userSmartCredentialPACSSuspendRequest request) {
            return base.Channel.userSmartCredentialPACSSuspend(request);
        }
        
        public void userSmartCredentialPACSSuspend(UserSmartCredentialPACSSuspendCallParms userSmartCredentialPACSSuspendCallParms) {
            userSmartCredentialPACSSuspendRequest inValue = new userSmartCredentialPACSSuspendRequest();
            inValue.userSmartCredentialPACSSuspendCallParms = userSmartCredentialPACSSuspendCallParms;
            ((AdminService)(this)).userSmartCredentialPACSSuspend(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialUnassignResponse AdminService.userSmartCredentialUnassign(userSmartCredentialUnassignRequest request) {
            return base.Channel.userSmartCredentialUnassign(request);
        }
        
        public void userSmartCredentialUnassign(UserSmartCredentialUnassignCallParms userSmartCredentialUnassignCallParms) {
            userSmartCredentialUnassignRequest inValue = new userSmartCredentialUnassignRequest();
            inValue.userSmartCredentialUnassignCallParms = userSmartCredentialUnassignCallParms;
            ((AdminService)(this)).userSmartCredentialUnassign(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialIssueResponse AdminService.userSmartCredentialIssue(userSmartCredentialIssueRequest request) {
            return base.Channel.userSmartCredentialIssue(request);
        }
        
        public void userSmartCredentialIssue(UserSmartCredentialIssueCallParms userSmartCredentialIssueCallParms) {
            userSmartCredentialIssueRequest inValue = new userSmartCredentialIssueRequest();
            inValue.userSmartCredentialIssueCallParms = userSmartCredentialIssueCallParms;
            ((AdminService)(this)).userSmartCredentialIssue(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialDeliverResponse AdminService.userSmartCredentialDeliver(userSmartCredentialDeliverRequest request) {
            return base.Channel.userSmartCredentialDeliver(request);
        }
        
        public void userSmartCredentialDeliver(UserSmartCredentialDeliverCallParms userSmartCredentialDeliverCallParms) {
            userSmartCredentialDeliverRequest inValue = new userSmartCredentialDeliverRequest();
            inValue.userSmartCredentialDeliverCallParms = userSmartCredentialDeliverCallParms;
            ((AdminService)(this)).userSmartCredentialDeliver(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userSmartCredentialListResponse AdminService.userSmartCredentialList(userSmartCredentialListRequest request) {
            return base.Channel.userSmartCredentialList(request);
        }
        
        public UserSmartCredentialListResult userSmartCredentialList(UserSmartCredentialListCallParms userSmartCredentialListCallParms) {
            userSmartCredentialListRequest inValue = new userSmartCredentialListRequest();
            inValue.userSmartCredentialListCallParms = userSmartCredentialListCallParms;
            userSmartCredentialListResponse retVal = ((AdminService)(this)).userSmartCredentialList(inValue);
            return retVal.userSmartCredentialListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdCreateRecoverPolicyGetResponse AdminService.userDigitalIdCreateRecoverPolicyGet(userDigitalIdCreateRecoverPolicyGetRequest request) {
            return base.Channel.userDigitalIdCreateRecoverPolicyGet(request);
        }
        
        public UserDigitalIdCreateRecoverPolicyGetResult userDigitalIdCreateRecoverPolicyGet(UserDigitalIdCreateRecoverPolicyGetCallParms userDigitalIdCreateRecoverPolicyGetCallParms) {
            userDigitalIdCreateRecoverPolicyGetRequest inValue = new userDigitalIdCreateRecoverPolicyGetRequest();
            inValue.userDigitalIdCreateRecoverPolicyGetCallParms = userDigitalIdCreateRecoverPolicyGetCallParms;
            userDigitalIdCreateRecoverPolicyGetResponse retVal = ((AdminService)(this)).userDigitalIdCreateRecoverPolicyGet(inValue);
            return retVal.userDigitalIdCreateRecoverPolicyGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdCreateRecoverResponse AdminService.userDigitalIdCreateRecover(userDigitalIdCreateRecoverRequest request) {
            return base.Channel.userDigitalIdCreateRecover(request);
        }
        
        public UserDigitalIdCreateRecoverResult userDigitalIdCreateRecover(UserDigitalIdCreateRecoverCallParms userDigitalIdCreateRecoverCallParms) {
            userDigitalIdCreateRecoverRequest inValue = new userDigitalIdCreateRecoverRequest();
            inValue.userDigitalIdCreateRecoverCallParms = userDigitalIdCreateRecoverCallParms;
            userDigitalIdCreateRecoverResponse retVal = ((AdminService)(this)).userDigitalIdCreateRecover(inValue);
            return retVal.userDigitalIdCreateRecoverReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdDeleteResponse AdminService.userDigitalIdDelete(userDigitalIdDeleteRequest request) {
            return base.Channel.userDigitalIdDelete(request);
        }
        
        public void userDigitalIdDelete(UserDigitalIdDeleteCallParms userDigitalIdDeleteCallParms) {
            userDigitalIdDeleteRequest inValue = new userDigitalIdDeleteRequest();
            inValue.userDigitalIdDeleteCallParms = userDigitalIdDeleteCallParms;
            ((AdminService)(this)).userDigitalIdDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdSetResponse AdminService.userDigitalIdSet(userDigitalIdSetRequest request) {
            return base.Channel.userDigitalIdSet(request);
        }
        
        public void userDigitalIdSet(UserDigitalIdSetCallParms userDigitalIdSetCallParms) {
            userDigitalIdSetRequest inValue = new userDigitalIdSetRequest();
            inValue.userDigitalIdSetCallParms = userDigitalIdSetCallParms;
            ((AdminService)(this)).userDigitalIdSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdGetResponse AdminService.userDigitalIdGet(userDigitalIdGetRequest request) {
            return base.Channel.userDigitalIdGet(request);
        }
        
        public UserDigitalIdInfo userDigitalIdGet(UserDigitalIdGetCallParms userDigitalIdGetCallParms) {
            userDigitalIdGetRequest inValue = new userDigitalIdGetRequest();
            inValue.userDigitalIdGetCallParms = userDigitalIdGetCallParms;
            userDigitalIdGetResponse retVal = ((AdminService)(this)).userDigitalIdGet(inValue);
            return retVal.userDigitalIdGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdCancelResponse AdminService.userDigitalIdCancel(userDigitalIdCancelRequest request) {
            return base.Channel.userDigitalIdCancel(request);
        }
        
        public int userDigitalIdCancel(UserDigitalIdCancelCallParms userDigitalIdCancelCallParms) {
            userDigitalIdCancelRequest inValue = new userDigitalIdCancelRequest();
            inValue.userDigitalIdCancelCallParms = userDigitalIdCancelCallParms;
            userDigitalIdCancelResponse retVal = ((AdminService)(this)).userDigitalIdCancel(inValue);
            return retVal.userDigitalIdCancelReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdHoldResponse AdminService.userDigitalIdHold(userDigitalIdHoldRequest request) {
            return base.Channel.userDigitalIdHold(request);
        }
        
        public int userDigitalIdHold(UserDigitalIdHoldCallParms userDigitalIdHoldCallParms) {
            userDigitalIdHoldRequest inValue = new userDigitalIdHoldRequest();
            inValue.userDigitalIdHoldCallParms = userDigitalIdHoldCallParms;
            userDigitalIdHoldResponse retVal = ((AdminService)(this)).userDigitalIdHold(inValue);
            return retVal.userDigitalIdHoldReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdUnholdResponse AdminService.userDigitalIdUnhold(userDigitalIdUnholdRequest request) {
            return base.Channel.userDigitalIdUnhold(request);
        }
        
        public int userDigitalIdUnhold(UserDigitalIdUnholdCallParms userDigitalIdUnholdCallParms) {
            userDigitalIdUnholdRequest inValue = new userDigitalIdUnholdRequest();
            inValue.userDigitalIdUnholdCallParms = userDigitalIdUnholdCallParms;
            userDigitalIdUnholdResponse retVal = ((AdminService)(this)).userDigitalIdUnhold(inValue);
            return retVal.userDigitalIdUnholdReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userDigitalIdListResponse AdminService.userDigitalIdList(userDigitalIdListRequest request) {
            return base.Channel.userDigitalIdList(request);
        }
        
        public UserDigitalIdListResult userDigitalIdList(UserDigitalIdListCallParms userDigitalIdListCallParms) {
            userDigitalIdListRequest inValue = new userDigitalIdListRequest();
            inValue.userDigitalIdListCallParms = userDigitalIdListCallParms;
            userDigitalIdListResponse retVal = ((AdminService)(this)).userDigitalIdList(inValue);
            return retVal.userDigitalIdListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateAssignResponse AdminService.userCertificateAssign(userCertificateAssignRequest request) {
            return base.Channel.userCertificateAssign(request);
        }
        
        public void userCertificateAssign(UserCertificateAssignCallParms userCertificateAssignCallParms) {
            userCertificateAssignRequest inValue = new userCertificateAssignRequest();
            inValue.userCertificateAssignCallParms = userCertificateAssignCallParms;
            ((AdminService)(this)).userCertificateAssign(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateAssignVerifyResponse AdminService.userCertificateAssignVerify(userCertificateAssignVerifyRequest request) {
            return base.Channel.userCertificateAssignVerify(request);
        }
        
        public UserCertificateAssignVerifyResult userCertificateAssignVerify(UserCertificateAssignVerifyCallParms userCertificateAssignVerifyCallParms) {
            userCertificateAssignVerifyRequest inValue = new userCertificateAssignVerifyRequest();
            inValue.userCertificateAssignVerifyCallParms = userCertificateAssignVerifyCallParms;
            userCertificateAssignVerifyResponse retVal = ((AdminService)(this)).userCertificateAssignVerify(inValue);
            return retVal.userCertificateAssignVerifyReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateExportResponse AdminService.userCertificateExport(userCertificateExportRequest request) {
            return base.Channel.userCertificateExport(request);
        }
        
        public UserCertificateExportResult userCertificateExport(UserCertificateExportCallParms userCertificateExportCallParms) {
            userCertificateExportRequest inValue = new userCertificateExportRequest();
            inValue.userCertificateExportCallParms = userCertificateExportCallParms;
            userCertificateExportResponse retVal = ((AdminService)(this)).userCertificateExport(inValue);
            return retVal.userCertificateExportReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateDeleteResponse AdminService.userCertificateDelete(userCertificateDeleteRequest request) {
            return base.Channel.userCertificateDelete(request);
        }
        
        public int userCertificateDelete(UserCertificateDeleteCallParms userCertificateDeleteCallParms) {
            userCertificateDeleteRequest inValue = new userCertificateDeleteRequest();
            inValue.userCertificateDeleteCallParms = userCertificateDeleteCallParms;
            userCertificateDeleteResponse retVal = ((AdminService)(this)).userCertificateDelete(inValue);
            return retVal.userCertificateDeleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateGetResponse AdminService.userCertificateGet(userCertificateGetRequest request) {
            return base.Channel.userCertificateGet(request);
        }
        
        public UserCertificateInfo[] userCertificateGet(UserCertificateGetCallParms userCertificateGetCallParms) {
            userCertificateGetRequest inValue = new userCertificateGetRequest();
            inValue.userCertificateGetCallParms = userCertificateGetCallParms;
            userCertificateGetResponse retVal = ((AdminService)(this)).userCertificateGet(inValue);
            return retVal.userCertificateGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateSetResponse AdminService.userCertificateSet(userCertificateSetRequest request) {
            return base.Channel.userCertificateSet(request);
        }
        
        public int userCertificateSet(UserCertificateSetCallParms userCertificateSetCallParms) {
            userCertificateSetRequest inValue = new userCertificateSetRequest();
            inValue.userCertificateSetCallParms = userCertificateSetCallParms;
            userCertificateSetResponse retVal = ((AdminService)(this)).userCertificateSet(inValue);
            return retVal.userCertificateSetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateChallengeResponse AdminService.userCertificateChallenge(userCertificateChallengeRequest request) {
            return base.Channel.userCertificateChallenge(request);
        }
        
        public CertificateChallenge userCertificateChallenge(UserCertificateChallengeCallParms userCertificateChallengeCallParms) {
            userCertificateChallengeRequest inValue = new userCertificateChallengeRequest();
            inValue.userCertificateChallengeCallParms = userCertificateChallengeCallParms;
            userCertificateChallengeResponse retVal = ((AdminService)(this)).userCertificateChallenge(inValue);
            return retVal.userCertificateChallengeReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateAuthenticateResponse AdminService.userCertificateAuthenticate(userCertificateAuthenticateRequest request) {
            return base.Channel.userCertificateAuthenticate(request);
        }
        
        public void userCertificateAuthenticate(UserCertificateAuthenticateCallParms userCertificateAuthenticateCallParms) {
            userCertificateAuthenticateRequest inValue = new userCertificateAuthenticateRequest();
            inValue.userCertificateAuthenticateCallParms = userCertificateAuthenticateCallParms;
            ((AdminService)(this)).userCertificateAuthenticate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userCertificateListResponse AdminService.userCertificateList(userCertificateListRequest request) {
            return base.Channel.userCertificateList(request);
        }
        
        public UserCertificateListResult userCertificateList(UserCertificateListCallParms userCertificateListCallParms) {
            userCertificateListRequest inValue = new userCertificateListRequest();
            inValue.userCertificateListCallParms = userCertificateListCallParms;
            userCertificateListResponse retVal = ((AdminService)(this)).userCertificateList(inValue);
            return retVal.userCertificateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        preproducedCardCreateResponse AdminService.preproducedCardCreate(preproducedCardCreateRequest request) {
            return base.Channel.preproducedCardCreate(request);
        }
        
        public PreproducedCardCreateResult preproducedCardCreate(PreproducedCardCreateCallParms preproducedCardCreateCallParms) {
            preproducedCardCreateRequest inValue = new preproducedCardCreateRequest();
            inValue.preproducedCardCreateCallParms = preproducedCardCreateCallParms;
            preproducedCardCreateResponse retVal = ((AdminService)(this)).preproducedCardCreate(inValue);
            return retVal.preproducedCardCreateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        preproducedCardDeleteResponse AdminService.preproducedCardDelete(preproducedCardDeleteRequest request) {
            return base.Channel.preproducedCardDelete(request);
        }
        
        public void preproducedCardDelete(PreproducedCardDeleteCallParms preproducedCardDeleteCallParms) {
            preproducedCardDeleteRequest inValue = new preproducedCardDeleteRequest();
            inValue.preproducedCardDeleteCallParms = preproducedCardDeleteCallParms;
            ((AdminService)(this)).preproducedCardDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        preproducedCardGetResponse AdminService.preproducedCardGet(preproducedCardGetRequest request) {
            return base.Channel.preproducedCardGet(request);
        }
        
        public PreproducedCardInfo preproducedCardGet(PreproducedCardGetCallParms preproducedCardGetCallParms) {
            preproducedCardGetRequest inValue = new preproducedCardGetRequest();
            inValue.preproducedCardGetCallParms = preproducedCardGetCallParms;
            preproducedCardGetResponse retVal = ((AdminService)(this)).preproducedCardGet(inValue);
            return retVal.preproducedCardGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        preproducedCardSetResponse AdminService.preproducedCardSet(preproducedCardSetRequest request) {
            return base.Channel.preproducedCardSet(request);
        }
        
        public void preproducedCardSet(PreproducedCardSetCallParms preproducedCardSetCallParms) {
            preproducedCardSetRequest inValue = new preproducedCardSetRequest();
            inValue.preproducedCardSetCallParms = preproducedCardSetCallParms;
            ((AdminService)(this)).preproducedCardSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        preproducedCardListResponse AdminService.preproducedCardList(preproducedCardListRequest request) {
            return base.Channel.preproducedCardList(request);
        }
        
        public PreproducedCardListResult preproducedCardList(PreproducedCardListCallParms preproducedCardListCallParms) {
            preproducedCardListRequest inValue = new preproducedCardListRequest();
            inValue.preproducedCardListCallParms = preproducedCardListCallParms;
            preproducedCardListResponse retVal = ((AdminService)(this)).preproducedCardList(inValue);
            return retVal.preproducedCardListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        preproducedCardExportResponse AdminService.preproducedCardExport(preproducedCardExportRequest request) {
            return base.Channel.preproducedCardExport(request);
        }
        
        public CardExportResult preproducedCardExport(PreproducedCardExportCallParms preproducedCardExportCallParms) {
            preproducedCardExportRequest inValue = new preproducedCardExportRequest();
            inValue.preproducedCardExportCallParms = preproducedCardExportCallParms;
            preproducedCardExportResponse retVal = ((AdminService)(this)).preproducedCardExport(inValue);
            return retVal.preproducedCardExportReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenLoadResponse AdminService.tokenLoad(tokenLoadRequest request) {
            return base.Channel.tokenLoad(request);
        }
        
        public TokenLoadResult tokenLoad(TokenLoadCallParms tokenLoadCallParms) {
            tokenLoadRequest inValue = new tokenLoadRequest();
            inValue.tokenLoadCallParms = tokenLoadCallParms;
            tokenLoadResponse retVal = ((AdminService)(this)).tokenLoad(inValue);
            return retVal.tokenLoadReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenDeleteResponse AdminService.tokenDelete(tokenDeleteRequest request) {
            return base.Channel.tokenDelete(request);
        }
        
        public void tokenDelete(TokenDeleteCallParms tokenDeleteCallParms) {
            tokenDeleteRequest inValue = new tokenDeleteRequest();
            inValue.tokenDeleteCallParms = tokenDeleteCallParms;
            ((AdminService)(this)).tokenDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenGetResponse AdminService.tokenGet(tokenGetRequest request) {
            return base.Channel.tokenGet(request);
        }
        
        public TokenInfo tokenGet(TokenGetCallParms tokenGetCallParms) {
            tokenGetRequest inValue = new tokenGetRequest();
            inValue.tokenGetCallParms = tokenGetCallParms;
            tokenGetResponse retVal = ((AdminService)(this)).tokenGet(inValue);
            return retVal.tokenGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenSetResponse AdminService.tokenSet(tokenSetRequest request) {
            return base.Channel.tokenSet(request);
        }
        
        public void tokenSet(TokenSetCallParms tokenSetCallParms) {
            tokenSetRequest inValue = new tokenSetRequest();
            inValue.tokenSetCallParms = tokenSetCallParms;
            ((AdminService)(this)).tokenSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        tokenListResponse AdminService.tokenList(tokenListRequest request) {
            return base.Channel.tokenList(request);
        }
        
        public TokenListResult tokenList(TokenListCallParms tokenListCallParms) {
            tokenListRequest inValue = new tokenListRequest();
            inValue.tokenListCallParms = tokenListCallParms;
            tokenListResponse retVal = ((AdminService)(this)).tokenList(inValue);
            return retVal.tokenListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialLoadResponse AdminService.smartCredentialLoad(smartCredentialLoadRequest request) {
            return base.Channel.smartCredentialLoad(request);
        }
        
        public SmartCredentialLoadResult smartCredentialLoad(SmartCredentialLoadCallParms smartCredentialLoadCallParms) {
            smartCredentialLoadRequest inValue = new smartCredentialLoadRequest();
            inValue.smartCredentialLoadCallParms = smartCredentialLoadCallParms;
            smartCredentialLoadResponse retVal = ((AdminService)(this)).smartCredentialLoad(inValue);
            return retVal.smartCredentialLoadReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialDeleteResponse AdminService.smartCredentialDelete(smartCredentialDeleteRequest request) {
            return base.Channel.smartCredentialDelete(request);
        }
        
        public void smartCredentialDelete(SmartCredentialDeleteCallParms smartCredentialDeleteCallParms) {
            smartCredentialDeleteRequest inValue = new smartCredentialDeleteRequest();
            inValue.smartCredentialDeleteCallParms = smartCredentialDeleteCallParms;
            ((AdminService)(this)).smartCredentialDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialGetResponse AdminService.smartCredentialGet(smartCredentialGetRequest request) {
            return base.Channel.smartCredentialGet(request);
        }
        
        public SmartCredentialInfo smartCredentialGet(SmartCredentialGetCallParms smartCredentialGetCallParms) {
            smartCredentialGetRequest inValue = new smartCredentialGetRequest();
            inValue.smartCredentialGetCallParms = smartCredentialGetCallParms;
            smartCredentialGetResponse retVal = ((AdminService)(this)).smartCredentialGet(inValue);
            return retVal.smartCredentialGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialChallengeGetResponse AdminService.smartCredentialChallengeGet(smartCredentialChallengeGetRequest request) {
            return base.Channel.smartCredentialChallengeGet(request);
        }
        
        public byte[] smartCredentialChallengeGet(SmartCredentialChallengeGetCallParms smartCredentialChallengeGetCallParms) {
            smartCredentialChallengeGetRequest inValue = new smartCredentialChallengeGetRequest();
            inValue.smartCredentialChallengeGetCallParms = smartCredentialChallengeGetCallParms;
            smartCredentialChallengeGetResponse retVal = ((AdminService)(this)).smartCredentialChallengeGet(inValue);
            return retVal.smartCredentialChallengeGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialChallengeAuthenticateResponse AdminService.smartCredentialChallengeAuthenticate(smartCredentialChallengeAuthenticateRequest request) {
            return base.Channel.smartCredentialChallengeAuthenticate(request);
        }
        
        public byte[] smartCredentialChallengeAuthenticate(SmartCredentialChallengeAuthenticateCallParms smartCredentialChallengeAuthenticateCallParms) {
            smartCredentialChallengeAuthenticateRequest inValue = new smartCredentialChallengeAuthenticateRequest();
            inValue.smartCredentialChallengeAuthenticateCallParms = smartCredentialChallengeAuthenticateCallParms;
            smartCredentialChallengeAuthenticateResponse retVal = ((AdminService)(this)).smartCredentialChallengeAuthenticate(inValue);
            return retVal.smartCredentialChallengeAuthenticateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialSetResponse AdminService.smartCredentialSet(smartCredentialSetRequest request) {
            return base.Channel.smartCredentialSet(request);
        }
        
        public void smartCredentialSet(SmartCredentialSetCallParms smartCredentialSetCallParms) {
            smartCredentialSetRequest inValue = new smartCredentialSetRequest();
            inValue.smartCredentialSetCallParms = smartCredentialSetCallParms;
            ((AdminService)(this)).smartCredentialSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        smartCredentialListResponse AdminService.smartCredentialList(smartCredentialListRequest request) {
            return base.Channel.smartCredentialList(request);
        }
        
        public SmartCredentialListResult smartCredentialList(SmartCredentialListCallParms smartCredentialListCallParms) {
            smartCredentialListRequest inValue = new smartCredentialListRequest();
            inValue.smartCredentialListCallParms = smartCredentialListCallParms;
            smartCredentialListResponse retVal = ((AdminService)(this)).smartCredentialList(inValue);
            return retVal.smartCredentialListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        challengeGetResponse AdminService.challengeGet(challengeGetRequest request) {
            return base.Channel.challengeGet(request);
        }
        
        public Challenge[] challengeGet(ChallengeGetCallParms challengeGetCallParms) {
            challengeGetRequest inValue = new challengeGetRequest();
            inValue.challengeGetCallParms = challengeGetCallParms;
            challengeGetResponse retVal = ((AdminService)(this)).challengeGet(inValue);
            return retVal.challengeGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        challengeAuthenticateResponse AdminService.challengeAuthenticate(challengeAuthenticateRequest request) {
            return base.Channel.challengeAuthenticate(request);
        }
        
        public void challengeAuthenticate(ChallengeAuthenticateCallParms challengeAuthenticateCallParms) {
            challengeAuthenticateRequest inValue = new challengeAuthenticateRequest();
            inValue.challengeAuthenticateCallParms = challengeAuthenticateCallParms;
            ((AdminService)(this)).challengeAuthenticate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ipListAddResponse AdminService.ipListAdd(ipListAddRequest request) {
            return base.Channel.ipListAdd(request);
        }
        
        public void ipListAdd(IPListAddCallParms ipListAddCallParms) {
            ipListAddRequest inValue = new ipListAddRequest();
            inValue.ipListAddCallParms = ipListAddCallParms;
            ((AdminService)(this)).ipListAdd(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ipListDeleteResponse AdminService.ipListDelete(ipListDeleteRequest request) {
            return base.Channel.ipListDelete(request);
        }
        
        public void ipListDelete(IPListDeleteCallParms ipListDeleteCallParms) {
            ipListDeleteRequest inValue = new ipListDeleteRequest();
            inValue.ipListDeleteCallParms = ipListDeleteCallParms;
            ((AdminService)(this)).ipListDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ipListGetResponse AdminService.ipListGet(ipListGetRequest request) {
            return base.Channel.ipListGet(request);
        }
        
        public IPListEntry ipListGet(IPListGetCallParms ipListGetCallParms) {
            ipListGetRequest inValue = new ipListGetRequest();
            inValue.ipListGetCallParms = ipListGetCallParms;
            ipListGetResponse retVal = ((AdminService)(this)).ipListGet(inValue);
            return retVal.ipListGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ipListListResponse AdminService.ipListList(ipListListRequest request) {
            return base.Channel.ipListList(request);
        }
        
        public IPListListResult ipListList(IPListListCallParms ipListListCallParms) {
            ipListListRequest inValue = new ipListListRequest();
            inValue.ipListListCallParms = ipListListCallParms;
            ipListListResponse retVal = ((AdminService)(this)).ipListList(inValue);
            return retVal.ipListListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        auditGetResponse AdminService.auditGet(auditGetRequest request) {
            return base.Channel.auditGet(request);
        }
        
        public AuditInfo auditGet(AuditGetCallParms auditGetCallParms) {
            auditGetRequest inValue = new auditGetRequest();
            inValue.auditGetCallParms = auditGetCallParms;
            auditGetResponse retVal = ((AdminService)(this)).auditGet(inValue);
            return retVal.auditGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        auditListResponse AdminService.auditList(auditListRequest request) {
            return base.Channel.auditList(request);
        }
        
        public AuditListResult auditList(AuditListCallParms auditListCallParms) {
            auditListRequest inValue = new auditListRequest();
            inValue.auditListCallParms = auditListCallParms;
            auditListResponse retVal = ((AdminService)(this)).auditList(inValue);
            return retVal.auditListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        auditCreateResponse AdminService.auditCreate(auditCreateRequest request) {
            return base.Channel.auditCreate(request);
        }
        
        public void auditCreate(AuditCreateCallParms auditCreateCallParms) {
            auditCreateRequest inValue = new auditCreateRequest();
            inValue.auditCreateCallParms = auditCreateCallParms;
            ((AdminService)(this)).auditCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        auditDeleteResponse AdminService.auditDelete(auditDeleteRequest request) {
            return base.Channel.auditDelete(request);
        }
        
        public long auditDelete(AuditDeleteCallParms auditDeleteCallParms) {
            auditDeleteRequest inValue = new auditDeleteRequest();
            inValue.auditDeleteCallParms = auditDeleteCallParms;
            auditDeleteResponse retVal = ((AdminService)(this)).auditDelete(inValue);
            return retVal.auditDeleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateGetResponse AdminService.transactionCertificateGet(transactionCertificateGetRequest request) {
            return base.Channel.transactionCertificateGet(request);
        }
        
        public TransactionCertificateInfo transactionCertificateGet(TransactionCertificateGetCallParms transactionCertificateGetCallParms) {
            transactionCertificateGetRequest inValue = new transactionCertificateGetRequest();
            inValue.transactionCertificateGetCallParms = transactionCertificateGetCallParms;
            transactionCertificateGetResponse retVal = ((AdminService)(this)).transactionCertificateGet(inValue);
            return retVal.transactionCertificateGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateListResponse AdminService.transactionCertificateList(transactionCertificateListRequest request) {
            return base.Channel.transactionCertificateList(request);
        }
        
        public TransactionCertificateListResult transactionCertificateList(NameValue[] transactionCertificateListCallParms) {
            transactionCertificateListRequest inValue = new transactionCertificateListRequest();
            inValue.transactionCertificateListCallParms = transactionCertificateListCallParms;
            transactionCertificateListResponse retVal = ((AdminService)(this)).transactionCertificateList(inValue);
            return retVal.transactionCertificateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateCreateResponse AdminService.transactionCertificateCreate(transactionCertificateCreateRequest request) {
            return base.Channel.transactionCertificateCreate(request);
        }
        
        public void transactionCertificateCreate(TransactionCertificateCreateCallParms transactionCertificateCreateCallParms) {
            transactionCertificateCreateRequest inValue = new transactionCertificateCreateRequest();
            inValue.transactionCertificateCreateCallParms = transactionCertificateCreateCallParms;
            ((AdminService)(this)).transactionCertificateCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateDeleteResponse AdminService.transactionCertificateDelete(transactionCertificateDeleteRequest request) {
            return base.Channel.transactionCertificateDelete(request);
        }
        
        public void transactionCertificateDelete(TransactionCertificateDeleteCallParms transactionCertificateDeleteCallParms) {
            transactionCertificateDeleteRequest inValue = new transactionCertificateDeleteRequest();
            inValue.transactionCertificateDeleteCallParms = transactionCertificateDeleteCallParms;
            ((AdminService)(this)).transactionCertificateDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateSetResponse AdminService.transactionCertificateSet(transactionCertificateSetRequest request) {
            return base.Channel.transactionCertificateSet(request);
        }
        
        public void transactionCertificateSet(TransactionCertificateSetCallParms transactionCertificateSetCallParms) {
            transactionCertificateSetRequest inValue = new transactionCertificateSetRequest();
            inValue.transactionCertificateSetCallParms = transactionCertificateSetCallParms;
            ((AdminService)(this)).transactionCertificateSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateExportResponse AdminService.transactionCertificateExport(transactionCertificateExportRequest request) {
            return base.Channel.transactionCertificateExport(request);
        }
        
        public TransactionCertificateExportResult transactionCertificateExport(TransactionCertificateExportCallParms transactionCertificateExportCallParms) {
            transactionCertificateExportRequest inValue = new transactionCertificateExportRequest();
            inValue.transactionCertificateExportCallParms = transactionCertificateExportCallParms;
            transactionCertificateExportResponse retVal = ((AdminService)(this)).transactionCertificateExport(inValue);
            return retVal.transactionCertificateExportReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateImportVerifyResponse AdminService.transactionCertificateImportVerify(transactionCertificateImportVerifyRequest request) {
            return base.Channel.transactionCertificateImportVerify(request);
        }
        
        public TransactionCertificateImportVerifyResult transactionCertificateImportVerify(TransactionCertificateImportVerifyCallParms transactionCertificateImportVerifyCallParms) {
            transactionCertificateImportVerifyRequest inValue = new transactionCertificateImportVerifyRequest();
            inValue.transactionCertificateImportVerifyCallParms = transactionCertificateImportVerifyCallParms;
            transactionCertificateImportVerifyResponse retVal = ((AdminService)(this)).transactionCertificateImportVerify(inValue);
            return retVal.transactionCertificateImportVerifyReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        transactionCertificateImportResponse AdminService.transactionCertificateImport(transactionCertificateImportRequest request) {
            return base.Channel.transactionCertificateImport(request);
        }
        
        public void transactionCertificateImport(TransactionCertificateImportCallParms transactionCertificateImportCallParms) {
            transactionCertificateImportRequest inValue = new transactionCertificateImportRequest();
            inValue.transactionCertificateImportCallParms = transactionCertificateImportCallParms;
            ((AdminService)(this)).transactionCertificateImport(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        caCertificateGetResponse AdminService.caCertificateGet(caCertificateGetRequest request) {
            return base.Channel.caCertificateGet(request);
        }
        
        public CACertificateInfo caCertificateGet(CACertificateGetCallParms caCertificateGetCallParms) {
            caCertificateGetRequest inValue = new caCertificateGetRequest();
            inValue.caCertificateGetCallParms = caCertificateGetCallParms;
            caCertificateGetResponse retVal = ((AdminService)(this)).caCertificateGet(inValue);
            return retVal.caCertificateGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        caCertificateListResponse AdminService.caCertificateList(caCertificateListRequest request) {
            return base.Channel.caCertificateList(request);
        }
        
        public CACertificateListResult caCertificateList(NameValue[] caCertificateListCallParms) {
            caCertificateListRequest inValue = new caCertificateListRequest();
            inValue.caCertificateListCallParms = caCertificateListCallParms;
            caCertificateListResponse retVal = ((AdminService)(this)).caCertificateList(inValue);
            return retVal.caCertificateListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        caCertificateLoadResponse AdminService.caCertificateLoad(caCertificateLoadRequest request) {
            return base.Channel.caCertificateLoad(request);
        }
        
        public void caCertificateLoad(CACertificateLoadCallParms caCertificateLoadCallParms) {
            caCertificateLoadRequest inValue = new caCertificateLoadRequest();
            inValue.caCertificateLoadCallParms = caCertificateLoadCallParms;
            ((AdminService)(this)).caCertificateLoad(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        caCertificateDeleteResponse AdminService.caCertificateDelete(caCertificateDeleteRequest request) {
            return base.Channel.caCertificateDelete(request);
        }
        
        public void caCertificateDelete(CACertificateDeleteCallParms caCertificateDeleteCallParms) {
            caCertificateDeleteRequest inValue = new caCertificateDeleteRequest();
            inValue.caCertificateDeleteCallParms = caCertificateDeleteCallParms;
            ((AdminService)(this)).caCertificateDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        caCertificateSetResponse AdminService.caCertificateSet(caCertificateSetRequest request) {
            return base.Channel.caCertificateSet(request);
        }
        
        public void caCertificateSet(CACertificateSetCallParms caCertificateSetCallParms) {
            caCertificateSetRequest inValue = new caCertificateSetRequest();
            inValue.caCertificateSetCallParms = caCertificateSetCallParms;
            ((AdminService)(this)).caCertificateSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        caCertificateExportResponse AdminService.caCertificateExport(caCertificateExportRequest request) {
            return base.Channel.caCertificateExport(request);
        }
        
        public CACertificateExportResult caCertificateExport(CACertificateExportCallParms caCertificateExportCallParms) {
            caCertificateExportRequest inValue = new caCertificateExportRequest();
            inValue.caCertificateExportCallParms = caCertificateExportCallParms;
            caCertificateExportResponse retVal = ((AdminService)(this)).caCertificateExport(inValue);
            return retVal.caCertificateExportReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        caCertificateLoadVerifyResponse AdminService.caCertificateLoadVerify(caCertificateLoadVerifyRequest request) {
            return base.Channel.caCertificateLoadVerify(request);
        }
        
        public CACertificateLoadVerifyResult caCertificateLoadVerify(CACertificateLoadVerifyCallParms caCertificateLoadVerifyCallParms) {
            caCertificateLoadVerifyRequest inValue = new caCertificateLoadVerifyRequest();
            inValue.caCertificateLoadVerifyCallParms = caCertificateLoadVerifyCallParms;
            caCertificateLoadVerifyResponse retVal = ((AdminService)(this)).caCertificateLoadVerify(inValue);
            return retVal.caCertificateLoadVerifyReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        reportDefinitionGetResponse AdminService.reportDefinitionGet(reportDefinitionGetRequest request) {
            return base.Channel.reportDefinitionGet(request);
        }
        
        public ReportDefinitionInfo reportDefinitionGet(ReportDefinitionGetCallParms reportDefinitionGetCallParms) {
            reportDefinitionGetRequest inValue = new reportDefinitionGetRequest();
            inValue.reportDefinitionGetCallParms = reportDefinitionGetCallParms;
            reportDefinitionGetResponse retVal = ((AdminService)(this)).reportDefinitionGet(inValue);
            return retVal.reportDefinitionGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        reportDefinitionListResponse AdminService.reportDefinitionList(reportDefinitionListRequest request) {
            return base.Channel.reportDefinitionList(request);
        }
        
        public ReportDefinitionListResult reportDefinitionList(NameValue[] reportDefinitionListCallParms) {
            reportDefinitionListRequest inValue = new reportDefinitionListRequest();
            inValue.reportDefinitionListCallParms = reportDefinitionListCallParms;
            reportDefinitionListResponse retVal = ((AdminService)(this)).reportDefinitionList(inValue);
            return retVal.reportDefinitionListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        reportCreateResponse AdminService.reportCreate(reportCreateRequest request) {
            return base.Channel.reportCreate(request);
        }
        
        public string reportCreate(ReportCreateCallParms reportCreateCallParms) {
            reportCreateRequest inValue = new reportCreateRequest();
            inValue.reportCreateCallParms = reportCreateCallParms;
            reportCreateResponse retVal = ((AdminService)(this)).reportCreate(inValue);
            return retVal.reportCreateReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        reportGetResponse AdminService.reportGet(reportGetRequest request) {
            return base.Channel.reportGet(request);
        }
        
        public ReportInfo reportGet(ReportGetCallParms reportGetCallParms) {
            reportGetRequest inValue = new reportGetRequest();
            inValue.reportGetCallParms = reportGetCallParms;
            reportGetResponse retVal = ((AdminService)(this)).reportGet(inValue);
            return retVal.reportGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        reportListResponse AdminService.reportList(reportListRequest request) {
            return base.Channel.reportList(request);
        }
        
        public ReportListResult reportList(ReportListCallParms reportListCallParms) {
            reportListRequest inValue = new reportListRequest();
            inValue.reportListCallParms = reportListCallParms;
            reportListResponse retVal = ((AdminService)(this)).reportList(inValue);
            return retVal.reportListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        reportDeleteResponse AdminService.reportDelete(reportDeleteRequest request) {
            return base.Channel.reportDelete(request);
        }
        
        public void reportDelete(ReportDeleteCallParms reportDeleteCallParms) {
            reportDeleteRequest inValue = new reportDeleteRequest();
            inValue.reportDeleteCallParms = reportDeleteCallParms;
            ((AdminService)(this)).reportDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userFederationCreateResponse AdminService.userFederationCreate(userFederationCreateRequest request) {
            return base.Channel.userFederationCreate(request);
        }
        
        public void userFederationCreate(UserFederationCreateCallParms userFederationCreateCallParms) {
            userFederationCreateRequest inValue = new userFederationCreateRequest();
            inValue.userFederationCreateCallParms = userFederationCreateCallParms;
            ((AdminService)(this)).userFederationCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userFederationDeleteResponse AdminService.userFederationDelete(userFederationDeleteRequest request) {
            return base.Channel.userFederationDelete(request);
        }
        
        public int userFederationDelete(UserFederationDeleteCallParms userFederationDeleteCallParms) {
            userFederationDeleteRequest inValue = new userFederationDeleteRequest();
            inValue.userFederationDeleteCallParms = userFederationDeleteCallParms;
            userFederationDeleteResponse retVal = ((AdminService)(this)).userFederationDelete(inValue);
            return retVal.userFederationDeleteReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userFederationGetResponse AdminService.userFederationGet(userFederationGetRequest request) {
            return base.Channel.userFederationGet(request);
        }
        
        public UserFederationInfo[] userFederationGet(UserFederationGetCallParms userFederationGetCallParms) {
            userFederationGetRequest inValue = new userFederationGetRequest();
            inValue.userFederationGetCallParms = userFederationGetCallParms;
            userFederationGetResponse retVal = ((AdminService)(this)).userFederationGet(inValue);
            return retVal.userFederationGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userFederationSetResponse AdminService.userFederationSet(userFederationSetRequest request) {
            return base.Channel.userFederationSet(request);
        }
        
        public void userFederationSet(UserFederationSetCallParms userFederationSetCallParms) {
            userFederationSetRequest inValue = new userFederationSetRequest();
            inValue.userFederationSetCallParms = userFederationSetCallParms;
            ((AdminService)(this)).userFederationSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        userFederationListResponse AdminService.userFederationList(userFederationListRequest request) {
            return base.Channel.userFederationList(request);
        }
        
        public UserFederationListResult userFederationList(UserFederationListCallParms userFederationListCallParms) {
            userFederationListRequest inValue = new userFederationListRequest();
            inValue.userFederationListCallParms = userFederationListCallParms;
            userFederationListResponse retVal = ((AdminService)(this)).userFederationList(inValue);
            return retVal.userFederationListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaCreateResponse AdminService.managedCaCreate(managedCaCreateRequest request) {
            return base.Channel.managedCaCreate(request);
        }
        
        public void managedCaCreate(ManagedCaCreateCallParms managedCaCreateCallParms) {
            managedCaCreateRequest inValue = new managedCaCreateRequest();
            inValue.managedCaCreateCallParms = managedCaCreateCallParms;
            ((AdminService)(this)).managedCaCreate(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaDeleteResponse AdminService.managedCaDelete(managedCaDeleteRequest request) {
            return base.Channel.managedCaDelete(request);
        }
        
        public void managedCaDelete(ManagedCaDeleteCallParms managedCaDeleteCallParms) {
            managedCaDeleteRequest inValue = new managedCaDeleteRequest();
            inValue.managedCaDeleteCallParms = managedCaDeleteCallParms;
            ((AdminService)(this)).managedCaDelete(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaGetResponse AdminService.managedCaGet(managedCaGetRequest request) {
            return base.Channel.managedCaGet(request);
        }
        
        public ManagedCaInfo managedCaGet(ManagedCaGetCallParms managedCaGetCallParms) {
            managedCaGetRequest inValue = new managedCaGetRequest();
            inValue.managedCaGetCallParms = managedCaGetCallParms;
            managedCaGetResponse retVal = ((AdminService)(this)).managedCaGet(inValue);
            return retVal.managedCaGetReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaSetResponse AdminService.managedCaSet(managedCaSetRequest request) {
            return base.Channel.managedCaSet(request);
        }
        
        public void managedCaSet(ManagedCaSetCallParms managedCaSetCallParms) {
            managedCaSetRequest inValue = new managedCaSetRequest();
            inValue.managedCaSetCallParms = managedCaSetCallParms;
            ((AdminService)(this)).managedCaSet(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaListResponse AdminService.managedCaList(managedCaListRequest request) {
            return base.Channel.managedCaList(request);
        }
        
        public ManagedCaInfoList managedCaList(NameValue[] managedCaListCallParms) {
            managedCaListRequest inValue = new managedCaListRequest();
            inValue.managedCaListCallParms = managedCaListCallParms;
            managedCaListResponse retVal = ((AdminService)(this)).managedCaList(inValue);
            return retVal.managedCaListReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaPivSignContentResponse AdminService.managedCaPivSignContent(managedCaPivSignContentRequest request) {
            return base.Channel.managedCaPivSignContent(request);
        }
        
        public PivSignContentResult managedCaPivSignContent(PivSignContentCallParms pivSignContentCallParms) {
            managedCaPivSignContentRequest inValue = new managedCaPivSignContentRequest();
            inValue.pivSignContentCallParms = pivSignContentCallParms;
            managedCaPivSignContentResponse retVal = ((AdminService)(this)).managedCaPivSignContent(inValue);
            return retVal.pivSignContentReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        isMicrosoftCaSupportAvailableResponse AdminService.isMicrosoftCaSupportAvailable(isMicrosoftCaSupportAvailableRequest request) {
            return base.Channel.isMicrosoftCaSupportAvailable(request);
        }
        
        public bool isMicrosoftCaSupportAvailable(NameValue[] microsoftCaSupportAvailableCallParms) {
            isMicrosoftCaSupportAvailableRequest inValue = new isMicrosoftCaSupportAvailableRequest();
            inValue.microsoftCaSupportAvailableCallParms = microsoftCaSupportAvailableCallParms;
            isMicrosoftCaSupportAvailableResponse retVal = ((AdminService)(this)).isMicrosoftCaSupportAvailable(inValue);
            return retVal.microsoftCaSupportAvailableReturn;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        managedCaIsCertRevokedResponse AdminService.managedCaIsCertRevoked(managedCaIsCertRevokedRequest request) {
            return base.Channel.managedCaIsCertRevoked(request);
        }
        
        public ManagedCaIsCertRevokedResult managedCaIsCertRevoked(ManagedCaIsCertRevokedCallParms managedCaIsCertRevokedCallParms) {
            managedCaIsCertRevokedRequest inValue = new managedCaIsCertRevokedRequest();
            inValue.managedCaIsCertRevokedCallParms = managedCaIsCertRevokedCallParms;
            managedCaIsCertRevokedResponse retVal = ((AdminService)(this)).managedCaIsCertRevoked(inValue);
            return retVal.managedCaIsCertRevokedReturn;
        }
    }
}

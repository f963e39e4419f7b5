namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", ConfigurationName="AdminService")]
    public interface AdminService {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loginResponse login(loginRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        logoutResponse logout(logoutRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        changePasswordResponse changePassword(changePasswordRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        keepAliveResponse keepAlive(keepAliveRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        pingResponse ping(pingRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        licenseGetResponse licenseGet(licenseGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        licenseSetResponse licenseSet(licenseSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        licenseCheckResponse licenseCheck(licenseCheckRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenLicenseGetResponse tokenLicenseGet(tokenLicenseGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenLicenseSetResponse tokenLicenseSet(tokenLicenseSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenLicenseCheckResponse tokenLicenseCheck(tokenLicenseCheckRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLicenseGetResponse smartCredentialLicenseGet(smartCredentialLicenseGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLicenseSetResponse smartCredentialLicenseSet(smartCredentialLicenseSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLicenseCheckResponse smartCredentialLicenseCheck(smartCredentialLicenseCheckRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        systemInfoGetResponse systemInfoGet(systemInfoGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        partitionCreateResponse partitionCreate(partitionCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        partitionDeleteResponse partitionDelete(partitionDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        partitionGetResponse partitionGet(partitionGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        partitionSetResponse partitionSet(partitionSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        partitionListResponse partitionList(partitionListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        ipLocationGetResponse ipLocationGet(ipLocationGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        countryGetResponse countryGet(countryGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        countryListResponse countryList(countryListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        regionGetResponse regionGet(regionGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        regionListResponse regionList(regionListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenVendorGetResponse tokenVendorGet(tokenVendorGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenVendorListResponse tokenVendorList(tokenVendorListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        policyCreateResponse policyCreate(policyCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        policyDeleteResponse policyDelete(policyDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        policyGetResponse policyGet(policyGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        policySetResponse policySet(policySetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        policyListResponse policyList(policyListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSpecGetResponse userSpecGet(userSpecGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        cardSpecGetResponse cardSpecGet(cardSpecGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        pinSpecGetResponse pinSpecGet(pinSpecGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        passwordRulesGetResponse passwordRulesGet(passwordRulesGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        permissionListResponse permissionList(permissionListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        ownRoleGetResponse ownRoleGet(ownRoleGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        roleCreateResponse roleCreate(roleCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        roleDeleteResponse roleDelete(roleDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        roleGetResponse roleGet(roleGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        roleSetResponse roleSet(roleSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        roleListResponse roleList(roleListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        groupCreateResponse groupCreate(groupCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        groupDeleteResponse groupDelete(groupDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        groupGetResponse groupGet(groupGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        groupSetResponse groupSet(groupSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        groupListResponse groupList(groupListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaUserListResponse managedCaUserList(managedCaUserListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        ManagedCaCertificateListResponse ManagedCaCertificateList(ManagedCaCertificateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaScepRaEncryptionCertificateGetResponse managedCaScepRaEncryptionCertificateGet(managedCaScepRaEncryptionCertificateGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaScepRaCertificateListResponse managedCaScepRaCertificateList(managedCaScepRaCertificateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaScepRaDecryptDataResponse managedCaScepRaDecryptData(managedCaScepRaDecryptDataRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaScepRaSignContentResponse managedCaScepRaSignContent(managedCaScepRaSignContentRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userRegistrationPasswordGetResponse userRegistrationPasswordGet(userRegistrationPasswordGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userRegistrationPasswordAuthenticateResponse userRegistrationPasswordAuthenticate(userRegistrationPasswordAuthenticateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDefinitionCreateResponse smartCredentialDefinitionCreate(smartCredentialDefinitionCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDefinitionDeleteResponse smartCredentialDefinitionDelete(smartCredentialDefinitionDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDefinitionGetResponse smartCredentialDefinitionGet(smartCredentialDefinitionGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDefinitionTemplateGetResponse smartCredentialDefinitionTemplateGet(smartCredentialDefinitionTemplateGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDefinitionSetResponse smartCredentialDefinitionSet(smartCredentialDefinitionSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDefinitionListResponse smartCredentialDefinitionList(smartCredentialDefinitionListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDefinitionTemplateListResponse smartCredentialDefinitionTemplateList(smartCredentialDefinitionTemplateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialVariableCreateResponse smartCredentialVariableCreate(smartCredentialVariableCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialVariableDeleteResponse smartCredentialVariableDelete(smartCredentialVariableDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialVariableSetResponse smartCredentialVariableSet(smartCredentialVariableSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDeliveryGetResponse smartCredentialDeliveryGet(smartCredentialDeliveryGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDeliveryListResponse smartCredentialDeliveryList(smartCredentialDeliveryListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialAppletCreateResponse smartCredentialAppletCreate(smartCredentialAppletCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialAppletDeleteResponse smartCredentialAppletDelete(smartCredentialAppletDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialAppletGetResponse smartCredentialAppletGet(smartCredentialAppletGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialAppletSetResponse smartCredentialAppletSet(smartCredentialAppletSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialAppletListResponse smartCredentialAppletList(smartCredentialAppletListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialAppletTemplateGetResponse smartCredentialAppletTemplateGet(smartCredentialAppletTemplateGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialAppletTemplateListResponse smartCredentialAppletTemplateList(smartCredentialAppletTemplateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        pacsCreateResponse pacsCreate(pacsCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        pacsDeleteResponse pacsDelete(pacsDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        pacsGetResponse pacsGet(pacsGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        pacsSetResponse pacsSet(pacsSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        pacsListResponse pacsList(pacsListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        proxyCreateResponse proxyCreate(proxyCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        proxyDeleteResponse proxyDelete(proxyDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        proxyGetResponse proxyGet(proxyGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        proxySetResponse proxySet(proxySetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        proxyListResponse proxyList(proxyListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialGraphicCreateResponse smartCredentialGraphicCreate(smartCredentialGraphicCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialGraphicDeleteResponse smartCredentialGraphicDelete(smartCredentialGraphicDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialGraphicGetResponse smartCredentialGraphicGet(smartCredentialGraphicGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialGraphicSetResponse smartCredentialGraphicSet(smartCredentialGraphicSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialGraphicListResponse smartCredentialGraphicList(smartCredentialGraphicListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        digitalIdConfigCreateResponse digitalIdConfigCreate(digitalIdConfigCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        digitalIdConfigDeleteResponse digitalIdConfigDelete(digitalIdConfigDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        digitalIdConfigGetResponse digitalIdConfigGet(digitalIdConfigGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        digitalIdConfigSetResponse digitalIdConfigSet(digitalIdConfigSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        digitalIdConfigListResponse digitalIdConfigList(digitalIdConfigListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        digitalIdConfigTemplateListResponse digitalIdConfigTemplateList(digitalIdConfigTemplateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLayoutCreateResponse smartCredentialLayoutCreate(smartCredentialLayoutCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLayoutDeleteResponse smartCredentialLayoutDelete(smartCredentialLayoutDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLayoutGetResponse smartCredentialLayoutGet(smartCredentialLayoutGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLayoutTemplateGetResponse smartCredentialLayoutTemplateGet(smartCredentialLayoutTemplateGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLayoutSetResponse smartCredentialLayoutSet(smartCredentialLayoutSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLayoutListResponse smartCredentialLayoutList(smartCredentialLayoutListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLayoutTemplateListResponse smartCredentialLayoutTemplateList(smartCredentialLayoutTemplateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialPrintModuleCreateResponse smartCredentialPrintModuleCreate(smartCredentialPrintModuleCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialPrintModuleDeleteResponse smartCredentialPrintModuleDelete(smartCredentialPrintModuleDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialPrintModuleGetResponse smartCredentialPrintModuleGet(smartCredentialPrintModuleGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialPrintModuleSetResponse smartCredentialPrintModuleSet(smartCredentialPrintModuleSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialPrintModuleListResponse smartCredentialPrintModuleList(smartCredentialPrintModuleListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialPrintModuleWipeResponse smartCredentialPrintModuleWipe(smartCredentialPrintModuleWipeRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        repositoryGetResponse repositoryGet(repositoryGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        repositoryListResponse repositoryList(repositoryListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCreateResponse userCreate(userCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDeleteResponse userDelete(userDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userGetResponse userGet(userGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSetResponse userSet(userSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userListResponse userList(userListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userEnrollListResponse userEnrollList(userEnrollListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        deliveryConfigListResponse deliveryConfigList(deliveryConfigListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userContactInfoCreateResponse userContactInfoCreate(userContactInfoCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userContactInfoDeleteResponse userContactInfoDelete(userContactInfoDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userContactInfoGetResponse userContactInfoGet(userContactInfoGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userContactInfoSetResponse userContactInfoSet(userContactInfoSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPINCreateResponse userPINCreate(userPINCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPINDeleteResponse userPINDelete(userPINDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPINGetResponse userPINGet(userPINGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPINSetResponse userPINSet(userPINSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userMachineSecretCreateResponse userMachineSecretCreate(userMachineSecretCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userMachineSecretDeleteResponse userMachineSecretDelete(userMachineSecretDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userMachineSecretGetResponse userMachineSecretGet(userMachineSecretGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userMachineSecretSetResponse userMachineSecretSet(userMachineSecretSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userMachineSecretListResponse userMachineSecretList(userMachineSecretListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPreferenceCreateResponse userPreferenceCreate(userPreferenceCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPreferenceDeleteResponse userPreferenceDelete(userPreferenceDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPreferenceGetResponse userPreferenceGet(userPreferenceGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPreferenceSetResponse userPreferenceSet(userPreferenceSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPreferenceListResponse userPreferenceList(userPreferenceListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userOTPCreateResponse userOTPCreate(userOTPCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userOTPDeleteResponse userOTPDelete(userOTPDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userOTPDeliverResponse userOTPDeliver(userOTPDeliverRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userOTPGetResponse userOTPGet(userOTPGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userOTPSetResponse userOTPSet(userOTPSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPasswordCreateResponse userPasswordCreate(userPasswordCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPasswordSetResponse userPasswordSet(userPasswordSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPasswordGetResponse userPasswordGet(userPasswordGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPasswordDeleteResponse userPasswordDelete(userPasswordDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPVNCreateResponse userPVNCreate(userPVNCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPVNSetResponse userPVNSet(userPVNSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPVNDeleteResponse userPVNDelete(userPVNDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userPVNGetResponse userPVNGet(userPVNGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCardCreateResponse userCardCreate(userCardCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCardDeleteResponse userCardDelete(userCardDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCardGetResponse userCardGet(userCardGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCardSetResponse userCardSet(userCardSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCardUnassignResponse userCardUnassign(userCardUnassignRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCardListResponse userCardList(userCardListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCardExportResponse userCardExport(userCardExportRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenAssignResponse userTokenAssign(userTokenAssignRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenCreateResponse userTokenCreate(userTokenCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenDeleteResponse userTokenDelete(userTokenDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenGetResponse userTokenGet(userTokenGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenSetResponse userTokenSet(userTokenSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenUnassignResponse userTokenUnassign(userTokenUnassignRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenChallengeGetResponse userTokenChallengeGet(userTokenChallengeGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenAuthenticateResponse userTokenAuthenticate(userTokenAuthenticateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenChallengeAuthenticateResponse userTokenChallengeAuthenticate(userTokenChallengeAuthenticateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenUnlockResponse userTokenUnlock(userTokenUnlockRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenResponseGetResponse userTokenResponseGet(userTokenResponseGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenActivateResponse userTokenActivate(userTokenActivateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenActivateCompleteResponse userTokenActivateComplete(userTokenActivateCompleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userTokenListResponse userTokenList(userTokenListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialCreateResponse userSmartCredentialCreate(userSmartCredentialCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialDeleteResponse userSmartCredentialDelete(userSmartCredentialDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialGetResponse userSmartCredentialGet(userSmartCredentialGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialChallengeGetResponse userSmartCredentialChallengeGet(userSmartCredentialChallengeGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialChallengeAuthenticateResponse userSmartCredentialChallengeAuthenticate(userSmartCredentialChallengeAuthenticateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialSetResponse userSmartCredentialSet(userSmartCredentialSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialUnblockResponse userSmartCredentialUnblock(userSmartCredentialUnblockRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialDigitalIdCreateRecoverResponse userSmartCredentialDigitalIdCreateRecover(userSmartCredentialDigitalIdCreateRecoverRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialTokenCreateResponse userSmartCredentialTokenCreate(userSmartCredentialTokenCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialPACSGetResponse userSmartCredentialPACSGet(userSmartCredentialPACSGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialPACSRegisterResponse userSmartCredentialPACSRegister(userSmartCredentialPACSRegisterRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialPACSSuspendResponse userSmartCredentialPACSSuspend(userSmartCredentialPACSSuspendRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialUnassignResponse userSmartCredentialUnassign(userSmartCredentialUnassignRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialIssueResponse userSmartCredentialIssue(userSmartCredentialIssueRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialDeliverResponse userSmartCredentialDeliver(userSmartCredentialDeliverRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userSmartCredentialListResponse userSmartCredentialList(userSmartCredentialListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdCreateRecoverPolicyGetResponse userDigitalIdCreateRecoverPolicyGet(userDigitalIdCreateRecoverPolicyGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdCreateRecoverResponse userDigitalIdCreateRecover(userDigitalIdCreateRecoverRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdDeleteResponse userDigitalIdDelete(userDigitalIdDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdSetResponse userDigitalIdSet(userDigitalIdSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdGetResponse userDigitalIdGet(userDigitalIdGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdCancelResponse userDigitalIdCancel(userDigitalIdCancelRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdHoldResponse userDigitalIdHold(userDigitalIdHoldRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdUnholdResponse userDigitalIdUnhold(userDigitalIdUnholdRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userDigitalIdListResponse userDigitalIdList(userDigitalIdListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateAssignResponse userCertificateAssign(userCertificateAssignRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateAssignVerifyResponse userCertificateAssignVerify(userCertificateAssignVerifyRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateExportResponse userCertificateExport(userCertificateExportRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateDeleteResponse userCertificateDelete(userCertificateDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateGetResponse userCertificateGet(userCertificateGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateSetResponse userCertificateSet(userCertificateSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateChallengeResponse userCertificateChallenge(userCertificateChallengeRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateAuthenticateResponse userCertificateAuthenticate(userCertificateAuthenticateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userCertificateListResponse userCertificateList(userCertificateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        preproducedCardCreateResponse preproducedCardCreate(preproducedCardCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        preproducedCardDeleteResponse preproducedCardDelete(preproducedCardDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        preproducedCardGetResponse preproducedCardGet(preproducedCardGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        preproducedCardSetResponse preproducedCardSet(preproducedCardSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        preproducedCardListResponse preproducedCardList(preproducedCardListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        preproducedCardExportResponse preproducedCardExport(preproducedCardExportRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenLoadResponse tokenLoad(tokenLoadRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenDeleteResponse tokenDelete(tokenDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenGetResponse tokenGet(tokenGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenSetResponse tokenSet(tokenSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        tokenListResponse tokenList(tokenListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialLoadResponse smartCredentialLoad(smartCredentialLoadRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialDeleteResponse smartCredentialDelete(smartCredentialDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialGetResponse smartCredentialGet(smartCredentialGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialChallengeGetResponse smartCredentialChallengeGet(smartCredentialChallengeGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialChallengeAuthenticateResponse smartCredentialChallengeAuthenticate(smartCredentialChallengeAuthenticateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialSetResponse smartCredentialSet(smartCredentialSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        smartCredentialListResponse smartCredentialList(smartCredentialListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        challengeGetResponse challengeGet(challengeGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        challengeAuthenticateResponse challengeAuthenticate(challengeAuthenticateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        ipListAddResponse ipListAdd(ipListAddRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        ipListDeleteResponse ipListDelete(ipListDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        ipListGetResponse ipListGet(ipListGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        ipListListResponse ipListList(ipListListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        auditGetResponse auditGet(auditGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        auditListResponse auditList(auditListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        auditCreateResponse auditCreate(auditCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        auditDeleteResponse auditDelete(auditDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateGetResponse transactionCertificateGet(transactionCertificateGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateListResponse transactionCertificateList(transactionCertificateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateCreateResponse transactionCertificateCreate(transactionCertificateCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateDeleteResponse transactionCertificateDelete(transactionCertificateDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateSetResponse transactionCertificateSet(transactionCertificateSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateExportResponse transactionCertificateExport(transactionCertificateExportRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateImportVerifyResponse transactionCertificateImportVerify(transactionCertificateImportVerifyRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        transactionCertificateImportResponse transactionCertificateImport(transactionCertificateImportRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        caCertificateGetResponse caCertificateGet(caCertificateGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        caCertificateListResponse caCertificateList(caCertificateListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        caCertificateLoadResponse caCertificateLoad(caCertificateLoadRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        caCertificateDeleteResponse caCertificateDelete(caCertificateDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        caCertificateSetResponse caCertificateSet(caCertificateSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        caCertificateExportResponse caCertificateExport(caCertificateExportRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        caCertificateLoadVerifyResponse caCertificateLoadVerify(caCertificateLoadVerifyRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        reportDefinitionGetResponse reportDefinitionGet(reportDefinitionGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        reportDefinitionListResponse reportDefinitionList(reportDefinitionListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        reportCreateResponse reportCreate(reportCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        reportGetResponse reportGet(reportGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        reportListResponse reportList(reportListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        reportDeleteResponse reportDelete(reportDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userFederationCreateResponse userFederationCreate(userFederationCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userFederationDeleteResponse userFederationDelete(userFederationDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userFederationGetResponse userFederationGet(userFederationGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userFederationSetResponse userFederationSet(userFederationSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        userFederationListResponse userFederationList(userFederationListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaCreateResponse managedCaCreate(managedCaCreateRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaDeleteResponse managedCaDelete(managedCaDeleteRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaGetResponse managedCaGet(managedCaGetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaSetResponse managedCaSet(managedCaSetRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaListResponse managedCaList(managedCaListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaPivSignContentResponse managedCaPivSignContent(managedCaPivSignContentRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        isMicrosoftCaSupportAvailableResponse isMicrosoftCaSupportAvailable(isMicrosoftCaSupportAvailableRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        managedCaIsCertRevokedResponse managedCaIsCertRevoked(managedCaIsCertRevokedRequest request);
    }
}

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
    using SnD = System.Data;
    using System.CodeDom.Compiler;

    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Field-by-field equality for CustomSSLConnection. Every comparer in this file has the
        /// same shape: cast, identity check, null check, then one short-circuiting chain of
        /// property comparisons. The first differing property ends the comparison, and the getters
        /// after it are not read.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonCustomSSLConnectionComparer : BaseComparer
        {
            /// <summary>
            /// Returns true when both arguments are CustomSSLConnection instances whose listed
            /// members all match. It also returns true when neither argument casts to that type.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // A failed cast yields null instead of throwing, so an argument of another type is
                // handled exactly like a null argument.
                var comparedObj1 = obj1 as CustomSSLConnection;
               var comparedObj2 = obj2 as CustomSSLConnection;
                
             // Covers the same instance and also two nulls. Because of the casts above, two
             // arguments that are both not CustomSSLConnection reach this branch too and compare
             // as equal.
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                // At this point exactly one side is null or of another type, and that always
                // counts as a difference.
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // Identifier and CustomData are the only members unique to this chain.
                // AuthenticationMode through PerAppSettings is the same list, in the same order,
                // that the F5SSLConnection comparer checks. The run from Name onward also appears
                // in the EnterprisePremiumConnection comparer. None of these chains delegates to
                // another connection comparer, so a member added to the common list has to be
                // added to each of them by hand. Password is compared like any other value, so a
                // changed password alone makes two connections unequal.
                return ComparePrimitives(comparedObj1.Identifier,comparedObj2.Identifier) 
                        && CompareDictionaries(comparedObj1.CustomData,comparedObj2.CustomData) && ComparePrimitives(comparedObj1.AuthenticationMode, comparedObj2.AuthenticationMode) && ComparePrimitives(comparedObj1.IdentityCertificateRetrievalMethod, comparedObj2.IdentityCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.IdentityCertificateId, comparedObj2.IdentityCertificateId) && ComparePrimitives(comparedObj1.IdentityScepGuid, comparedObj2.IdentityScepGuid) && CompareEnumerables(comparedObj1.Actions, comparedObj2.Actions, false) && ComparePrimitives(comparedObj1.Name, comparedObj2.Name) && ComparePrimitives(comparedObj1.ServerAddress, comparedObj2.ServerAddress) && ComparePrimitives(comparedObj1.Domain, comparedObj2.Domain) && ComparePrimitives(comparedObj1.UserNameFormat, comparedObj2.UserNameFormat) && ComparePrimitives(comparedObj1.Account, comparedObj2.Account) && ComparePrimitives(comparedObj1.Password, comparedObj2.Password) && ComparePrimitives(comparedObj1.ProxyServerMode, comparedObj2.ProxyServerMode) && ComparePrimitives(comparedObj1.ProxyConfigurationAddress, comparedObj2.ProxyConfigurationAddress) && CompareComplex(comparedObj1.ProxyServer,  comparedObj2.ProxyServer) && CompareComplex(comparedObj1.PerAppSettings,  comparedObj2.PerAppSettings);
            }
        }
        
        /// <summary>
        /// Equality for the members that the IMAP, POP3 and Exchange ActiveSync comparers repeat
        /// after their own fields. Those comparers never call this one. Any change to this list has
        /// to be copied into each of them.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonEmailAccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var comparedObj1 = obj1 as EmailAccount;
               var comparedObj2 = obj2 as EmailAccount;
                
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // UniqueCharacteristic comes last here. The derived chains check it in their first
                // group instead, so their repeated group ends at Id and the member is not compared
                // twice.
                return ComparePrimitives(comparedObj1.AccountName, comparedObj2.AccountName) && ComparePrimitives(comparedObj1.AllowMove, comparedObj2.AllowMove) && ComparePrimitives(comparedObj1.AllowThirdApplication, comparedObj2.AllowThirdApplication) && ComparePrimitives(comparedObj1.AllowRecentSync, comparedObj2.AllowRecentSync) && ComparePrimitives(comparedObj1.EnableSMIME, comparedObj2.EnableSMIME) && ComparePrimitives(comparedObj1.SMIMEEnablePerMessageSwitch, comparedObj2.SMIMEEnablePerMessageSwitch) && ComparePrimitives(comparedObj1.SigningCertificateFileId, comparedObj2.SigningCertificateFileId) && ComparePrimitives(comparedObj1.SigningCertificateRetrievalMethod, comparedObj2.SigningCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.EncryptCertificateFileId, comparedObj2.EncryptCertificateFileId) && ComparePrimitives(comparedObj1.EncryptCertificateRetrievalMethod, comparedObj2.EncryptCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.Signature, comparedObj2.Signature) && ComparePrimitives(comparedObj1.AllowVibrate, comparedObj2.AllowVibrate) && ComparePrimitives(comparedObj1.AllowSilent, comparedObj2.AllowSilent) && ComparePrimitives(comparedObj1.Id, comparedObj2.Id) && ComparePrimitives(comparedObj1.UniqueCharacteristic, comparedObj2.UniqueCharacteristic);
            }
        }
        
        /// <summary>
        /// Equality for EmailImapAccount. The IMAP fields are followed by a hand-kept copy of the
        /// EmailAccount chain.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonEmailImapAccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var comparedObj1 = obj1 as EmailImapAccount;
               var comparedObj2 = obj2 as EmailImapAccount;
                
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // The group before the blank line holds the IMAP fields, including
                // IncomingIMAPPrefix and UniqueCharacteristic. The group after it mirrors the
                // EmailAccount chain. Password, IncomingPassword, OutgoingPassword and
                // AlternativePassword are each compared separately. Two accounts with equal
                // SamePassword flags but different stored password values are therefore unequal.
                return ComparePrimitives(comparedObj1.Description, comparedObj2.Description) && ComparePrimitives(comparedObj1.Address, comparedObj2.Address) && ComparePrimitives(comparedObj1.Domain, comparedObj2.Domain) && ComparePrimitives(comparedObj1.User, comparedObj2.User) && ComparePrimitives(comparedObj1.Password, comparedObj2.Password) && ComparePrimitives(comparedObj1.IncomingAuthenticationType, comparedObj2.IncomingAuthenticationType) && ComparePrimitives(comparedObj1.IncomingHostName, comparedObj2.IncomingHostName) && ComparePrimitives(comparedObj1.IncomingIMAPPrefix, comparedObj2.IncomingIMAPPrefix) && ComparePrimitives(comparedObj1.IncomingPort, comparedObj2.IncomingPort) && ComparePrimitives(comparedObj1.IncomingUseSSL, comparedObj2.IncomingUseSSL) && ComparePrimitives(comparedObj1.IncomingUserName, comparedObj2.IncomingUserName) && ComparePrimitives(comparedObj1.IncomingPassword, comparedObj2.IncomingPassword) && ComparePrimitives(comparedObj1.OutgoingAuthenticationType, comparedObj2.OutgoingAuthenticationType) && ComparePrimitives(comparedObj1.OutgoingHostName, comparedObj2.OutgoingHostName) && ComparePrimitives(comparedObj1.OutgoingPort, comparedObj2.OutgoingPort) && ComparePrimitives(comparedObj1.OutgoingUseSSL, comparedObj2.OutgoingUseSSL) && ComparePrimitives(comparedObj1.OutgoingUserName, comparedObj2.OutgoingUserName) && ComparePrimitives(comparedObj1.OutgoingPassword, comparedObj2.OutgoingPassword) && ComparePrimitives(comparedObj1.SamePassword, comparedObj2.SamePassword) && ComparePrimitives(comparedObj1.IsDefault, comparedObj2.IsDefault) && ComparePrimitives(comparedObj1.SyncInterval, comparedObj2.SyncInterval) && ComparePrimitives(comparedObj1.EmailNotification, comparedObj2.EmailNotification) && ComparePrimitives(comparedObj1.IncomingAcceptAllCertificate, comparedObj2.IncomingAcceptAllCertificate) && ComparePrimitives(comparedObj1.OutgoingAcceptAllCertificate, comparedObj2.OutgoingAcceptAllCertificate) && ComparePrimitives(comparedObj1.UseAlternativeSmtp, comparedObj2.UseAlternativeSmtp) && ComparePrimitives(comparedObj1.AlternativeUserName, comparedObj2.AlternativeUserName) && ComparePrimitives(comparedObj1.AlternativePassword, comparedObj2.AlternativePassword) && ComparePrimitives(comparedObj1.AlternativeDomain, comparedObj2.AlternativeDomain) && ComparePrimitives(comparedObj1.SyncLookBack, comparedObj2.SyncLookBack) && ComparePrimitives(comparedObj1.ReplyEmailAddress, comparedObj2.ReplyEmailAddress) && ComparePrimitives(comparedObj1.SendDisplayName, comparedObj2.SendDisplayName) && ComparePrimitives(comparedObj1.CacAuthentication, comparedObj2.CacAuthentication) && ComparePrimitives(comparedObj1.AllowForwarding, comparedObj2.AllowForwarding) && ComparePrimitives(comparedObj1.UniqueCharacteristic, comparedObj2.UniqueCharacteristic)
                        
                        && ComparePrimitives(comparedObj1.AccountName, comparedObj2.AccountName) && ComparePrimitives(comparedObj1.AllowMove, comparedObj2.AllowMove) && ComparePrimitives(comparedObj1.AllowThirdApplication, comparedObj2.AllowThirdApplication) && ComparePrimitives(comparedObj1.AllowRecentSync, comparedObj2.AllowRecentSync) && ComparePrimitives(comparedObj1.EnableSMIME, comparedObj2.EnableSMIME) && ComparePrimitives(comparedObj1.SMIMEEnablePerMessageSwitch, comparedObj2.SMIMEEnablePerMessageSwitch) && ComparePrimitives(comparedObj1.SigningCertificateFileId, comparedObj2.SigningCertificateFileId) && ComparePrimitives(comparedObj1.SigningCertificateRetrievalMethod, comparedObj2.SigningCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.EncryptCertificateFileId, comparedObj2.EncryptCertificateFileId) && ComparePrimitives(comparedObj1.EncryptCertificateRetrievalMethod, comparedObj2.EncryptCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.Signature, comparedObj2.Signature) && ComparePrimitives(comparedObj1.AllowVibrate, comparedObj2.AllowVibrate) && ComparePrimitives(comparedObj1.AllowSilent, comparedObj2.AllowSilent) && ComparePrimitives(comparedObj1.Id, comparedObj2.Id);
            }
        }
        
        /// <summary>
        /// Equality for EmailPop3Account. It follows the same layout as the IMAP comparer, with the
        /// EmailAccount copy after the blank line.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonEmailPop3AccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var comparedObj1 = obj1 as EmailPop3Account;
               var comparedObj2 = obj2 as EmailPop3Account;
                
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // Compared with the IMAP chain, this one adds SenderDisplayName and UseSSL and has
                // no IncomingIMAPPrefix. SenderDisplayName and SendDisplayName are both checked as
                // separate members. The group after the blank line is the same EmailAccount copy
                // used by the IMAP and ActiveSync comparers.
                return ComparePrimitives(comparedObj1.Description, comparedObj2.Description) && ComparePrimitives(comparedObj1.Address, comparedObj2.Address) && ComparePrimitives(comparedObj1.Domain, comparedObj2.Domain) && ComparePrimitives(comparedObj1.User, comparedObj2.User) && ComparePrimitives(comparedObj1.SenderDisplayName, comparedObj2.SenderDisplayName) && ComparePrimitives(comparedObj1.Password, comparedObj2.Password) && ComparePrimitives(comparedObj1.IncomingAuthenticationType, comparedObj2.IncomingAuthenticationType) && ComparePrimitives(comparedObj1.IncomingHostName, comparedObj2.IncomingHostName) && ComparePrimitives(comparedObj1.IncomingPort, comparedObj2.IncomingPort) && ComparePrimitives(comparedObj1.IncomingUseSSL, comparedObj2.IncomingUseSSL) && ComparePrimitives(comparedObj1.IncomingUserName, comparedObj2.IncomingUserName) && ComparePrimitives(comparedObj1.IncomingPassword, comparedObj2.IncomingPassword) && ComparePrimitives(comparedObj1.OutgoingAuthenticationType, comparedObj2.OutgoingAuthenticationType) && ComparePrimitives(comparedObj1.OutgoingHostName, comparedObj2.OutgoingHostName) && ComparePrimitives(comparedObj1.OutgoingPassword, comparedObj2.OutgoingPassword) && ComparePrimitives(comparedObj1.OutgoingPort, comparedObj2.OutgoingPort) && ComparePrimitives(comparedObj1.OutgoingUseSSL, comparedObj2.OutgoingUseSSL) && ComparePrimitives(comparedObj1.OutgoingUserName, comparedObj2.OutgoingUserName) && ComparePrimitives(comparedObj1.SamePassword, comparedObj2.SamePassword) && ComparePrimitives(comparedObj1.UseSSL, comparedObj2.UseSSL) && ComparePrimitives(comparedObj1.IsDefault, comparedObj2.IsDefault) && ComparePrimitives(comparedObj1.SyncInterval, comparedObj2.SyncInterval) && ComparePrimitives(comparedObj1.EmailNotification, comparedObj2.EmailNotification) && ComparePrimitives(comparedObj1.IncomingAcceptAllCertificate, comparedObj2.IncomingAcceptAllCertificate) && ComparePrimitives(comparedObj1.OutgoingAcceptAllCertificate, comparedObj2.OutgoingAcceptAllCertificate) && ComparePrimitives(comparedObj1.UseAlternativeSmtp, comparedObj2.UseAlternativeSmtp) && ComparePrimitives(comparedObj1.AlternativeUserName, comparedObj2.AlternativeUserName) && ComparePrimitives(comparedObj1.AlternativePassword, comparedObj2.AlternativePassword) && ComparePrimitives(comparedObj1.AlternativeDomain, comparedObj2.AlternativeDomain) && ComparePrimitives(comparedObj1.SyncLookBack, comparedObj2.SyncLookBack) && ComparePrimitives(comparedObj1.ReplyEmailAddress, comparedObj2.ReplyEmailAddress) && ComparePrimitives(comparedObj1.SendDisplayName, comparedObj2.SendDisplayName) && ComparePrimitives(comparedObj1.CacAuthentication, comparedObj2.CacAuthentication) && ComparePrimitives(comparedObj1.AllowForwarding, comparedObj2.AllowForwarding) && ComparePrimitives(comparedObj1.UniqueCharacteristic, comparedObj2.UniqueCharacteristic)
                        
                        && ComparePrimitives(comparedObj1.AccountName, comparedObj2.AccountName) && ComparePrimitives(comparedObj1.AllowMove, comparedObj2.AllowMove) && ComparePrimitives(comparedObj1.AllowThirdApplication, comparedObj2.AllowThirdApplication) && ComparePrimitives(comparedObj1.AllowRecentSync, comparedObj2.AllowRecentSync) && ComparePrimitives(comparedObj1.EnableSMIME, comparedObj2.EnableSMIME) && ComparePrimitives(comparedObj1.SMIMEEnablePerMessageSwitch, comparedObj2.SMIMEEnablePerMessageSwitch) && ComparePrimitives(comparedObj1.SigningCertificateFileId, comparedObj2.SigningCertificateFileId) && ComparePrimitives(comparedObj1.SigningCertificateRetrievalMethod, comparedObj2.SigningCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.EncryptCertificateFileId, comparedObj2.EncryptCertificateFileId) && ComparePrimitives(comparedObj1.EncryptCertificateRetrievalMethod, comparedObj2.EncryptCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.Signature, comparedObj2.Signature) && ComparePrimitives(comparedObj1.AllowVibrate, comparedObj2.AllowVibrate) && ComparePrimitives(comparedObj1.AllowSilent, comparedObj2.AllowSilent) && ComparePrimitives(comparedObj1.Id, comparedObj2.Id);
            }
        }
        
        /// <summary>
        /// Equality for EmailSection: the account collection plus the section-level settings.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonEmailSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var comparedObj1 = obj1 as EmailSection;
               var comparedObj2 = obj2 as EmailSection;
                
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // Accounts is checked first, so sections with different account collections are
                // rejected before any scalar field is read. LastUpdate is part of the chain, which
                // means two sections with identical accounts and settings but different LastUpdate
                // values are unequal. Accounts is passed false as the last CompareEnumerables
                // argument, the same flag used for the SSL connection Actions.
                return CompareEnumerables(comparedObj1.Accounts, comparedObj2.Accounts, false) && ComparePrimitives(comparedObj1.Id,  comparedObj2.Id) && ComparePrimitives(comparedObj1.IsEnabled,  comparedObj2.IsEnabled) && ComparePrimitives(comparedObj1.LastUpdate,  comparedObj2.LastUpdate) && ComparePrimitives(comparedObj1.OriginLogicalId, comparedObj2.OriginLogicalId) && ComparePrimitives(comparedObj1.ContainerId,  comparedObj2.ContainerId) && ComparePrimitives(comparedObj1.DeviceFamily,  comparedObj2.DeviceFamily) && ComparePrimitives(comparedObj1.IsNativeMdmPayload,  comparedObj2.IsNativeMdmPayload);
            }
        }
        
        /// <summary>
        /// Equality for EnterprisePremiumConnection. Its chain ends with the same Name through
        /// PerAppSettings run used by the SSL connection comparers.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonEnterprisePremiumConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var comparedObj1 = obj1 as EnterprisePremiumConnection;
               var comparedObj2 = obj2 as EnterprisePremiumConnection;
                
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // Applications and ForwardRoutes are passed true as the last CompareEnumerables
                // argument, while Actions and Accounts elsewhere in this file are passed false.
                // Keep each collection's flag if it is moved between chains. PresharedKey and
                // Password are compared as plain values, so a change to either secret alone makes
                // two connections unequal. ProxyServer and PerAppSettings go through
                // CompareComplex, as they do in the SSL connection comparers.
                return ComparePrimitives(comparedObj1.BackupServerAddress, comparedObj2.BackupServerAddress) && ComparePrimitives(comparedObj1.BackupServerEnabled, comparedObj2.BackupServerEnabled) && ComparePrimitives(comparedObj1.MobikeEnabled, comparedObj2.MobikeEnabled) && ComparePrimitives(comparedObj1.DeadPeerDetectionEnabled, comparedObj2.DeadPeerDetectionEnabled) && ComparePrimitives(comparedObj1.DefaultRouteEnabled, comparedObj2.DefaultRouteEnabled) && ComparePrimitives(comparedObj1.UserAuthenticationEnabled, comparedObj2.UserAuthenticationEnabled) && ComparePrimitives(comparedObj1.SmartcardAuthenticationEnabled, comparedObj2.SmartcardAuthenticationEnabled) && CompareEnumerables(comparedObj1.Applications, comparedObj2.Applications, true) && ComparePrimitives(comparedObj1.FipsModeEnabled, comparedObj2.FipsModeEnabled) && ComparePrimitives(comparedObj1.IKEVersion, comparedObj2.IKEVersion) && ComparePrimitives(comparedObj1.IKEPhase1KeyExchangeMode, comparedObj2.IKEPhase1KeyExchangeMode) && ComparePrimitives(comparedObj1.IKEIdentity, comparedObj2.IKEIdentity) && ComparePrimitives(comparedObj1.EnterpriseAuthenticationMethod, comparedObj2.EnterpriseAuthenticationMethod) && ComparePrimitives(comparedObj1.PresharedKey, comparedObj2.PresharedKey) && ComparePrimitives(comparedObj1.PerfectForwardSecrecy, comparedObj2.PerfectForwardSecrecy) && ComparePrimitives(comparedObj1.SuiteBType, comparedObj2.SuiteBType) && ComparePrimitives(comparedObj1.DiffieHellmanGroup, comparedObj2.DiffieHellmanGroup) && ComparePrimitives(comparedObj1.GroupName, comparedObj2.GroupName) && ComparePrimitives(comparedObj1.SplitTunnelType, comparedObj2.SplitTunnelType) && CompareEnumerables(comparedObj1.ForwardRoutes, comparedObj2.ForwardRoutes, true) && ComparePrimitives(comparedObj1.UserCertificateId, comparedObj2.UserCertificateId) && ComparePrimitives(comparedObj1.UserCertificateRetrievalMethod, comparedObj2.UserCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.RootCertificateId, comparedObj2.RootCertificateId) && ComparePrimitives(comparedObj1.CacAuthentication, comparedObj2.CacAuthentication) && ComparePrimitives(comparedObj1.Name, comparedObj2.Name) && ComparePrimitives(comparedObj1.ServerAddress, comparedObj2.ServerAddress) && ComparePrimitives(comparedObj1.Domain, comparedObj2.Domain) && ComparePrimitives(comparedObj1.UserNameFormat, comparedObj2.UserNameFormat) && ComparePrimitives(comparedObj1.Account, comparedObj2.Account) && ComparePrimitives(comparedObj1.Password, comparedObj2.Password) && ComparePrimitives(comparedObj1.ProxyServerMode, comparedObj2.ProxyServerMode) && ComparePrimitives(comparedObj1.ProxyConfigurationAddress, comparedObj2.ProxyConfigurationAddress) && CompareComplex(comparedObj1.ProxyServer,  comparedObj2.ProxyServer) && CompareComplex(comparedObj1.PerAppSettings,  comparedObj2.PerAppSettings);
            }
        }
        
        /// <summary>
        /// Equality for ExchangeActiveSyncAccount. The ActiveSync fields are followed by a
        /// hand-kept copy of the EmailAccount chain.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonExchangeActiveSyncAccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var comparedObj1 = obj1 as ExchangeActiveSyncAccount;
               var comparedObj2 = obj2 as ExchangeActiveSyncAccount;
                
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // The ActiveSync fields and UniqueCharacteristic come first. The group after the
                // blank line is the EmailAccount copy, ending at Id.
                // AuthenticationCertificateFileId, AuthenticationCertificateRetrievalMethod and
                // AuthenticationScepGuid are each compared on their own. A difference in any one
                // of them is enough to make the accounts unequal, whichever retrieval method is
                // selected.
                return ComparePrimitives(comparedObj1.ServerHostName, comparedObj2.ServerHostName) && ComparePrimitives(comparedObj1.UserNameFormat, comparedObj2.UserNameFormat) && ComparePrimitives(comparedObj1.UseSSL, comparedObj2.UseSSL) && ComparePrimitives(comparedObj1.Domain, comparedObj2.Domain) && ComparePrimitives(comparedObj1.UserName, comparedObj2.UserName) && ComparePrimitives(comparedObj1.Password, comparedObj2.Password) && ComparePrimitives(comparedObj1.DaysToSync, comparedObj2.DaysToSync) && ComparePrimitives(comparedObj1.Email, comparedObj2.Email) && ComparePrimitives(comparedObj1.IncludeCertificatePassphrase, comparedObj2.IncludeCertificatePassphrase) && ComparePrimitives(comparedObj1.AuthenticationCertificateFileId, comparedObj2.AuthenticationCertificateFileId) && ComparePrimitives(comparedObj1.AuthenticationCertificateRetrievalMethod, comparedObj2.AuthenticationCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.AuthenticationScepGuid, comparedObj2.AuthenticationScepGuid) && ComparePrimitives(comparedObj1.UniqueCharacteristic, comparedObj2.UniqueCharacteristic)
                        
                        && ComparePrimitives(comparedObj1.AccountName, comparedObj2.AccountName) && ComparePrimitives(comparedObj1.AllowMove, comparedObj2.AllowMove) && ComparePrimitives(comparedObj1.AllowThirdApplication, comparedObj2.AllowThirdApplication) && ComparePrimitives(comparedObj1.AllowRecentSync, comparedObj2.AllowRecentSync) && ComparePrimitives(comparedObj1.EnableSMIME, comparedObj2.EnableSMIME) && ComparePrimitives(comparedObj1.SMIMEEnablePerMessageSwitch, comparedObj2.SMIMEEnablePerMessageSwitch) && ComparePrimitives(comparedObj1.SigningCertificateFileId, comparedObj2.SigningCertificateFileId) && ComparePrimitives(comparedObj1.SigningCertificateRetrievalMethod, comparedObj2.SigningCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.EncryptCertificateFileId, comparedObj2.EncryptCertificateFileId) && ComparePrimitives(comparedObj1.EncryptCertificateRetrievalMethod, comparedObj2.EncryptCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.Signature, comparedObj2.Signature) && ComparePrimitives(comparedObj1.AllowVibrate, comparedObj2.AllowVibrate) && ComparePrimitives(comparedObj1.AllowSilent, comparedObj2.AllowSilent) && ComparePrimitives(comparedObj1.Id, comparedObj2.Id);
            }
        }
        
        /// <summary>
        /// Equality for F5SSLConnection. Its chain is the CustomSSLConnection chain without
        /// Identifier and CustomData.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonF5SSLConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var comparedObj1 = obj1 as F5SSLConnection;
               var comparedObj2 = obj2 as F5SSLConnection;
                
             if (ReferenceEquals(comparedObj1, comparedObj2))
                 {
                     return true;
                 }
                            
                if (comparedObj1 == null || comparedObj2 == null)
                {
                    return false;
                }
                
                // The order here matches the CustomSSLConnection comparer from AuthenticationMode
                // onward. A member added to one of the two chains has to be added to the other, or
                // the two connection types will treat the same change differently.
                return ComparePrimitives(comparedObj1.AuthenticationMode, comparedObj2.AuthenticationMode) && ComparePrimitives(comparedObj1.IdentityCertificateRetrievalMethod, comparedObj2.IdentityCertificateRetrievalMethod) && ComparePrimitives(comparedObj1.IdentityCertificateId, comparedObj2.IdentityCertificateId) && ComparePrimitives(comparedObj1.IdentityScepGuid, comparedObj2.IdentityScepGuid) && CompareEnumerables(comparedObj1.Actions, comparedObj2.Actions, false) && ComparePrimitives(comparedObj1.Name, comparedObj2.Name) && ComparePrimitives(comparedObj1.ServerAddress, comparedObj2.ServerAddress) && ComparePrimitives(comparedObj1.Domain, comparedObj2.Domain) && ComparePrimitives(comparedObj1.UserNameFormat, comparedObj2.UserNameFormat) && ComparePrimitives(comparedObj1.Account, comparedObj2.Account) && ComparePrimitives(comparedObj1.Password, comparedObj2.Password) && ComparePrimitives(comparedObj1.ProxyServerMode, comparedObj2.ProxyServerMode) && ComparePrimitives(comparedObj1.ProxyConfigurationAddress, comparedObj2.ProxyConfigurationAddress) && CompareComplex(comparedObj1.ProxyServer,  comparedObj2.ProxyServer) && CompareComplex(comparedObj1.PerAppSettings,  comparedObj2.PerAppSettings);
            }
        }
    }
}

#pragma warning disable 1591
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
internal static partial class DeviceConfigurationComparer
	{
		/// <summary>
		/// Two CacheOptions count as equal only when OptionConnect, OptionResume and OptionTime all
		/// match. Any member not listed in the return statement never affects the result.
		/// </summary>
		private class DratavoMobiControlStageContractsDataFusionCacheOptionsComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.CacheOptions;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.CacheOptions;
	    		// When obj1 and obj2 are both null, or neither is a CacheOptions, both casts give
	    		// null and this returns true. A CacheOptions paired with a null or other-typed
	    		// value reaches the next check and returns false.
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                // Exactly one side is null here, because the case where both are null has already
                // returned true.
                if (first == null || second == null)
                {
                    return false;
                }

				    // The && chain stops at the first member that differs, so each later
				    // comparison runs only while every earlier one has matched.
				    return ComparePrimitives(first.OptionConnect, second.OptionConnect) && 
ComparePrimitives(first.OptionResume, second.OptionResume) && 
ComparePrimitives(first.OptionTime, second.OptionTime);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionRemoteCertificateDataComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.RemoteCertificateData;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.RemoteCertificateData;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    // Password is part of the comparison, so two RemoteCertificateData with the
				    // same names and server but different passwords are unequal.
				    return ComparePrimitives(first.CertificateFriendlyName, second.CertificateFriendlyName) && 
ComparePrimitives(first.UserName, second.UserName) && 
ComparePrimitives(first.Password, second.Password) && 
ComparePrimitives(first.ServerName, second.ServerName);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionPasswordConfigComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.FusionPasswordConfig;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.FusionPasswordConfig;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    // Action and all three password members take part in the comparison, so two
				    // configs that differ only in a password value compare unequal.
				    return ComparePrimitives(first.Action, second.Action) && 
ComparePrimitives(first.CurrentPassword, second.CurrentPassword) && 
ComparePrimitives(first.ConfirmPassword, second.ConfirmPassword) && 
ComparePrimitives(first.NewPassword, second.NewPassword) && 
ComparePrimitives(first.WiFiProfileName, second.WiFiProfileName) && 
ComparePrimitives(first.WaitForConnection, second.WaitForConnection) && 
ComparePrimitives(first.EnableRadio, second.EnableRadio) && 
ComparePrimitives(first.SettingName, second.SettingName) && 
CompareAbstracts(first.SettingUserDefines, second.SettingUserDefines);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionServerCertificateDataComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.ServerCertificateData;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.ServerCertificateData;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.CertificateFriendlyName, second.CertificateFriendlyName) && 
ComparePrimitives(first.ServerCertificatePath, second.ServerCertificatePath);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionAdvanced8021XSettingsComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.Advanced8021XSettings;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.Advanced8021XSettings;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.UserIdentity, second.UserIdentity) && 
ComparePrimitives(first.Domain, second.Domain);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionUserLogOnPromptsComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.UserLogOnPrompts;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.UserLogOnPrompts;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    // The four prompt times are compared slot by slot. The same values held in a
				    // different order make two UserLogOnPrompts unequal.
				    return ComparePrimitives(first.FirstLogOnPromptTime, second.FirstLogOnPromptTime) && 
ComparePrimitives(first.SecondLogOnPromptTime, second.SecondLogOnPromptTime) && 
ComparePrimitives(first.ThirdLogOnPromptTime, second.ThirdLogOnPromptTime) && 
ComparePrimitives(first.FourthLogOnPromptTime, second.FourthLogOnPromptTime);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionOptionsComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		// FusionOptions is taken from Contracts.Data, not Contracts.Data.Fusion. An object
	    		// of any other type, including one with the same name in another namespace, casts
	    		// to null here.
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.FusionOptions;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.FusionOptions;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.CountryCode, second.CountryCode) && 
ComparePrimitives(first.Enable80211D, second.Enable80211D) && 
ComparePrimitives(first.Enable24GhzBand, second.Enable24GhzBand) && 
ComparePrimitives(first.Enable5GhzBand, second.Enable5GhzBand) && 
ComparePrimitives(first.Ghz24BandChannels, second.Ghz24BandChannels) && 
ComparePrimitives(first.Ghz5BandChannels, second.Ghz5BandChannels) && 
ComparePrimitives(first.EnableAPNetworks, second.EnableAPNetworks) && 
ComparePrimitives(first.EnableAdHoc, second.EnableAdHoc) && 
ComparePrimitives(first.EnableProfileRoaming, second.EnableProfileRoaming) && 
ComparePrimitives(first.EnableIpV4, second.EnableIpV4) && 
ComparePrimitives(first.EnableAutoTimeConfig, second.EnableAutoTimeConfig) && 
ComparePrimitives(first.EnableProvisioning, second.EnableProvisioning) && 
ComparePrimitives(first.EnableRefreshing, second.EnableRefreshing) && 
ComparePrimitives(first.EnableIpV6, second.EnableIpV6) && 
ComparePrimitives(first.WlanManagementSelected, second.WlanManagementSelected) && 
ComparePrimitives(first.WiFiProfileName, second.WiFiProfileName) && 
ComparePrimitives(first.WaitForConnection, second.WaitForConnection) && 
ComparePrimitives(first.EnableRadio, second.EnableRadio) && 
ComparePrimitives(first.SettingName, second.SettingName) && 
CompareAbstracts(first.SettingUserDefines, second.SettingUserDefines);
            }
		}

		/// <summary>
		/// WepData and EWirelessWepKey list the same five members, but each comparer casts to its
		/// own type. Passing a WepData together with an EWirelessWepKey leaves one side null, so
		/// the result is false.
		/// </summary>
		private class DratavoMobiControlStageContractsDataFusionWepDataComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.WepData;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.WepData;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    // KeyIndex is checked before the four keys, so a differing index ends the
				    // comparison without looking at any key.
				    return ComparePrimitives(first.KeyIndex, second.KeyIndex) && 
ComparePrimitives(first.Key1, second.Key1) && 
ComparePrimitives(first.Key2, second.Key2) && 
ComparePrimitives(first.Key3, second.Key3) && 
ComparePrimitives(first.Key4, second.Key4);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionCredentialAttributesComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.CredentialAttributes;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.CredentialAttributes;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.UserCertValidate, second.UserCertValidate) && 
ComparePrimitives(first.ServerCertValidate, second.ServerCertValidate) && 
ComparePrimitives(first.Advanced8021XAttribute, second.Advanced8021XAttribute) && 
ComparePrimitives(first.UseTokenPasswordAttribute, second.UseTokenPasswordAttribute);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionIpv4SettingsComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.Ipv4Settings;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.Ipv4Settings;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    // Gateway, DNS and WINS come in numbered pairs compared slot by slot, so
				    // swapping the first and second values makes two settings unequal.
				    return ComparePrimitives(first.Ipv4Address, second.Ipv4Address) && 
ComparePrimitives(first.Ipv4SubnetMask, second.Ipv4SubnetMask) && 
ComparePrimitives(first.Ipv4Gateway1, second.Ipv4Gateway1) && 
ComparePrimitives(first.Ipv4Gateway2, second.Ipv4Gateway2) && 
ComparePrimitives(first.Ipv4Dns1, second.Ipv4Dns1) && 
ComparePrimitives(first.Ipv4Dns2, second.Ipv4Dns2) && 
ComparePrimitives(first.Ipv4Wins1, second.Ipv4Wins1) && 
ComparePrimitives(first.Ipv4Wins2, second.Ipv4Wins2) && 
ComparePrimitives(first.Ipv4SetDns, second.Ipv4SetDns) && 
ComparePrimitives(first.Ipv4DnsAuto, second.Ipv4DnsAuto) && 
ComparePrimitives(first.Ipv4WinsAuto, second.Ipv4WinsAuto) && 
ComparePrimitives(first.Ipv4SetWins, second.Ipv4SetWins);
            }
		}

		private class DratavoMobiControlStageContractsDataFusionUserCredentialsComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.Fusion.UserCredentials;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.Fusion.UserCredentials;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.Identity, second.Identity) && 
ComparePrimitives(first.Domain, second.Domain) && 
ComparePrimitives(first.Password, second.Password);
            }
		}

		private class DratavoMobiControlStageContractsDataEWirelessProfileComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.EWirelessProfile;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.EWirelessProfile;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.NetworkName, second.NetworkName) && 
ComparePrimitives(first.ProfileName, second.ProfileName) && 
ComparePrimitives(first.ClientCert, second.ClientCert) && 
ComparePrimitives(first.ServerCertFileName, second.ServerCertFileName) && 
ComparePrimitives(first.FriendlyName, second.FriendlyName) && 
ComparePrimitives(first.Ssid, second.Ssid) && 
ComparePrimitives(first.AdHoc, second.AdHoc) && 
ComparePrimitives(first.Ieee8021X, second.Ieee8021X) && 
ComparePrimitives(first.Authentication, second.Authentication) && 
ComparePrimitives(first.Encryption, second.Encryption) && 
ComparePrimitives(first.AutoKey, second.AutoKey) && 
ComparePrimitives(first.KeyIndex, second.KeyIndex) && 
ComparePrimitives(first.NetworkKey, second.NetworkKey) && 
ComparePrimitives(first.EapType, second.EapType) && 
ComparePrimitives(first.Identity, second.Identity) && 
ComparePrimitives(first.Password, second.Password) && 
ComparePrimitives(first.Anonymous, second.Anonymous) && 
ComparePrimitives(first.ValidateServer, second.ValidateServer) && 
ComparePrimitives(first.ConnectsTo, second.ConnectsTo) && 
CompareComplex(first.WepKey, second.WepKey) && 
ComparePrimitives(first.AutomaticProvidedKey, second.AutomaticProvidedKey) && 
ComparePrimitives(first.Psk, second.Psk) && 
ComparePrimitives(first.HiddenNetwork, second.HiddenNetwork) && 
ComparePrimitives(first.WiFiProfileName, second.WiFiProfileName) && 
ComparePrimitives(first.WaitForConnection, second.WaitForConnection) && 
ComparePrimitives(first.EnableRadio, second.EnableRadio) && 
ComparePrimitives(first.SettingName, second.SettingName) && 
CompareAbstracts(first.SettingUserDefines, second.SettingUserDefines);
            }
		}

		private class DratavoMobiControlStageContractsDataEWirelessEWirelessWepKeyComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.EWireless.EWirelessWepKey;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.EWireless.EWirelessWepKey;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.KeyIndex, second.KeyIndex) && 
ComparePrimitives(first.Key1, second.Key1) && 
ComparePrimitives(first.Key2, second.Key2) && 
ComparePrimitives(first.Key3, second.Key3) && 
ComparePrimitives(first.Key4, second.Key4);
            }
		}

		private class DratavoMobiControlStageContractsDataDsaWiFiProfileComparer : BaseComparer
		{
            public override bool Compare(object obj1, object obj2)
			{
	    		var first = obj1 as Dratavo.MobiControlStage.Contracts.Data.DsaWiFiProfile;
	    		var second = obj2 as Dratavo.MobiControlStage.Contracts.Data.DsaWiFiProfile;
	    		if (ReferenceEquals(first, second)) 
		    	{
			    	return true;
                }
                
                if (first == null || second == null)
                {
                    return false;
                }

				    return ComparePrimitives(first.Ssid, second.Ssid) && 
ComparePrimitives(first.AuthenticationType, second.AuthenticationType) && 
ComparePrimitives(first.EapType, second.EapType) && 
ComparePrimitives(first.EncryptionType, second.EncryptionType) && 
ComparePrimitives(first.WepAuth, second.WepAuth) && 
ComparePrimitives(first.WepKeyType, second.WepKeyType) && 
ComparePrimitives(first.WepKeyLength, second.WepKeyLength) && 
CompareComplex(first.WepKeys, second.WepKeys) && 
ComparePrimitives(first.PskKey, second.PskKey) && 
ComparePrimitives(first.UserName, second.UserName) && 
ComparePrimitives(first.Password, second.Password) && 
ComparePrimitives(first.AnonymousId, second.AnonymousId) && 
ComparePrimitives(first.PacTunnel, second.PacTunnel) && 
ComparePrimitives(first.PacMachine, second.PacMachine) && 
ComparePrimitives(first.FastProvisioning, second.FastProvisioning) && 
ComparePrimitives(first.ClientCert, second.ClientCert) && 
ComparePrimitives(first.VerifyServerCert, second.VerifyServerCert) && 
ComparePrimitives(first.EnableOpmk, second.EnableOpmk) && 
ComparePrimitives(first.ConnectsTo, second.ConnectsTo) && 
ComparePrimitives(first.WiFiProfileName, second.WiFiProfileName) && 
ComparePrimitives(first.WaitForConnection, second.WaitForConnection) && 
ComparePrimitives(first.EnableRadio, second.EnableRadio) && 
ComparePrimitives(first.SettingName, second.SettingName) && 
CompareAbstracts(first.SettingUserDefines, second.SettingUserDefines);
            }
		}
	}
}
#pragma warning restore 1591

/*
 * Converts Fusion Wi-Fi profiles to and from the packed text form used for MobiScan settings.
 * Serialize copies the incoming profile into a fresh FusionWiFiProfile, putting defaults in place
 * of empty strings, missing sub-objects and a blank country code. It then hands that copy and the
 * profile's user-define flags to WiFiProfilesProvider, which builds the command element and packs
 * it under the command index registered for FusionWiFiProfile. Deserialize reverses the trip: it
 * strips the header and the trailing file-type character, decompresses with that same command
 * index, splits the body on unescaped tildes and walks the pieces with one cursor in a fixed
 * order. Earlier values, such as network, authentication and encryption type, certificate file
 * names and addressing mode, decide which later pieces are present. The static
 * FeatureToggleManager is the only state shared across calls, and it changes how one
 * credential-cache field is read.
 */
namespace Dratavo.MobiControlStage.Service
{
  using System;
  using System.Text.RegularExpressions;

  using Dratavo.MobiControlStage.Contracts.Data;
  using Dratavo.MobiControlStage.Contracts.Data.Fusion;
  using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
  using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
  using Dratavo.MobiControlStage.Service.Internal;

  using Dratavo.MobiControlStage.Contracts;

  /// <summary>
  /// Class that serialize/deserialize Fusion profile
  /// </summary>
  public class FusionWiFiProfileSerializer : IMsSettingSerializer
  {
    /// <summary>
    /// The program's feature toggles (MobiScan sets its own manager at start); with none set, every
    /// toggle is off.
    /// </summary>
    public static IFeatureToggleManager FeatureToggleManager { get; set; }

    /// <summary>
    /// Query service to serialize the given profile
    /// </summary>
    /// <param name="profile">Given profile</param>
    /// <returns>Serialize string data</returns>
    public string Serialize(MobiScanSetting profile)
    {
      // The cast gives null for any other setting type; in that case nothing is packed and the
      // method returns the empty string it starts with.
      var wifiProfile = profile as FusionWiFiProfile;

      var returnString = string.Empty;

      // Only an exactly empty name is filled in; a null name fails the equality test and is left
      // alone. This writes back to the caller's own profile object, so the caller sees the new
      // name after the call.
      if (string.Empty == profile.SettingName && null != wifiProfile)
      {
        profile.SettingName = wifiProfile.WiFiProfileName;
      }

      if (null != wifiProfile)
      {
        // Builds the object that is actually packed, so the provider never meets a null string or
        // a null sub-object. Null or empty strings become string.Empty, and a blank country code
        // becomes two spaces, the same default Deserialize starts from. A missing
        // CredentialsAttributes gets UseTokenPasswordAttribute = 1, which Deserialize later reads
        // back from the next-to-last fields.
        var csWifiProfile = new FusionWiFiProfile
        {
          FriendlyName = string.IsNullOrEmpty(wifiProfile.FriendlyName) ? string.Empty : wifiProfile.FriendlyName,
          Ssid = string.IsNullOrEmpty(wifiProfile.Ssid) ? string.Empty : wifiProfile.Ssid,
          DisableExistingProfiles = wifiProfile.DisableExistingProfiles,
          CountryCode = string.IsNullOrEmpty(wifiProfile.CountryCode) ? "  " : wifiProfile.CountryCode,
          PowerMode = wifiProfile.PowerMode,
          PowerLevel = wifiProfile.PowerLevel,
          AddressingMode = wifiProfile.AddressingMode,
          EncryptionType = wifiProfile.EncryptionType,
          AllowMixedMode = wifiProfile.AllowMixedMode,
          Psk = string.IsNullOrEmpty(wifiProfile.Psk) ? string.Empty : wifiProfile.Psk,
          NetworkType = wifiProfile.NetworkType,
          Channel = wifiProfile.Channel,
          SecurityType = wifiProfile.SecurityType,
          CcxAttributes = wifiProfile.CcxAttributes,
          AuthenticationType = wifiProfile.AuthenticationType,
          HexPassphrase = wifiProfile.HexPassphrase,
          TunnelAuth = wifiProfile.TunnelAuth,
          UserCertificateFriendlyName = string.IsNullOrEmpty(wifiProfile.UserCertificateFriendlyName) ? string.Empty : wifiProfile.UserCertificateFriendlyName,
          ServerCertificateFriendlyName = string.IsNullOrEmpty(wifiProfile.ServerCertificateFriendlyName) ? string.Empty : wifiProfile.ServerCertificateFriendlyName,
          LogOnTimeCacheOptions = wifiProfile.LogOnTimeCacheOptions,
          CredentialsCacheInterval = wifiProfile.CredentialsCacheInterval,
          ConnectsTo = wifiProfile.ConnectsTo,
          IpSettings = wifiProfile.IpSettings ?? new Ipv4Settings(),
          WepKey = wifiProfile.WepKey ?? new WepData(),
          CredentialsAttributes = wifiProfile.CredentialsAttributes ?? new CredentialAttributes
                                                                       {
                                                                         UseTokenPasswordAttribute = 1,
                                                                       },
          RemoteCertificate = wifiProfile.RemoteCertificate ?? new RemoteCertificateData(),
          ServerCertificate = wifiProfile.ServerCertificate ?? new ServerCertificateData(),
          Credentials = wifiProfile.Credentials ?? new UserCredentials(),
          CredentialsRequestOptions = wifiProfile.CredentialsRequestOptions ?? new CacheOptions(),
          LogOnPrompts = wifiProfile.LogOnPrompts ?? new UserLogOnPrompts(),
          AdvancedSettings = wifiProfile.AdvancedSettings ?? new Advanced8021XSettings(),
          UserCertImportFileName = string.IsNullOrEmpty(wifiProfile.UserCertImportFileName) ? string.Empty : wifiProfile.UserCertImportFileName,
          ServerCertImportFileName = string.IsNullOrEmpty(wifiProfile.ServerCertImportFileName) ? string.Empty : wifiProfile.ServerCertImportFileName,
          UserCertImportData = string.IsNullOrEmpty(wifiProfile.UserCertImportData) ? string.Empty : wifiProfile.UserCertImportData,
          ServerCertImportData = string.IsNullOrEmpty(wifiProfile.ServerCertImportData) ? string.Empty : wifiProfile.ServerCertImportData,
          WiFiProfileName = string.IsNullOrEmpty(wifiProfile.WiFiProfileName) ? string.Empty : wifiProfile.WiFiProfileName,
          ProfileName = string.IsNullOrEmpty(wifiProfile.ProfileName) ? string.Empty : wifiProfile.ProfileName,
          SettingName = string.IsNullOrEmpty(wifiProfile.SettingName) ? profile.SettingName : wifiProfile.SettingName,
          EnableRadio = wifiProfile.EnableRadio,
          WaitForConnection = wifiProfile.WaitForConnection,
          SettingUserDefines = null == wifiProfile.SettingUserDefines ? new FusionUserDefines() : wifiProfile.SettingUserDefines,
          ProfileType = wifiProfile.ProfileType,
          ServerCertPrivateKeyPassword = string.IsNullOrEmpty(wifiProfile.ServerCertPrivateKeyPassword) ? string.Empty : wifiProfile.ServerCertPrivateKeyPassword,
          UserCertPrivateKeyPassword = string.IsNullOrEmpty(wifiProfile.UserCertPrivateKeyPassword) ? string.Empty : wifiProfile.UserCertPrivateKeyPassword,
          Version = wifiProfile.Version,
          PerformanceSettings = wifiProfile.PerformanceSettings,
          DeleteExistingProfiles = wifiProfile.DeleteExistingProfiles,
        };

        // Read from the incoming profile rather than from the defaulted copy, so a null
        // SettingUserDefines, or one of a type other than FusionUserDefines, reaches the provider
        // as null.
        var userDefines = null == profile.SettingUserDefines ? null : profile.SettingUserDefines as FusionUserDefines;

        // The provider takes its WebSerializeFlag from the incoming profile, so the same profile
        // data can pack differently depending on that flag.
        var provider = new WiFiProfilesProvider { WebSerializeFlag = wifiProfile.WebSerializeFlag };
        // Turns the defaulted copy into a command element whose DataList and UserDefinedList feed
        // the packing step below.
        var profileItem = provider.FusionAddToCommandElement(csWifiProfile, userDefines);
        // The same type-keyed index is passed to DeCompressData in Deserialize, so both directions
        // agree on which command this profile belongs to.
        var commandIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionWiFiProfile)];

        // The packed text is written into returnString through the ref parameter; whatever
        // GetPackedCommand leaves there is what Serialize returns.
        provider.GetPackedCommand(profileItem.DataList, ref returnString, commandIndex, profileItem.UserDefinedList);
      }

      return returnString;
    }

    /// <summary>
    /// Query service to deserialize the given text data
    /// </summary>
    /// <param name="text">Text data to be deserialized</param>
    /// <returns>Deserialize profile</returns>
    public MobiScanSetting Deserialize(string text)
    {
      // The last character of the raw text is the file type. A value of 2 later makes the WEP key
      // and PSK values pass through DecryptData before they are stored.
      var fileType = Utility.StringAsInt(text.Substring(text.Length - 1, 1));
      // Drops the first two characters of the header.
      text = text.Substring(2);

      // Drops the file-type character already read above, so it does not reach the decompressor.
      text = text.Substring(0, text.Length - 1);
      // If the first eight remaining characters contain both "<#" and "#>", such as "<#abcd#>" at
      // the front, all eight are dropped; otherwise only two more are dropped. Taking eight
      // characters needs at least eight left here, so the raw input must be at least 11 characters
      // long, or Substring throws ArgumentOutOfRangeException.
      text = text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>") ? text.Substring(8) : text.Substring(2);
      // Decompresses with the command index registered for FusionWiFiProfile, the same one
      // Serialize packs under.
      text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionWiFiProfile)]);

      var retValue = new MobiScanSetting
                     {
                       SettingName = string.Empty,
                       SettingUserDefines = new UserDefines(),
                     };

      // Starting values for every field a given layout may not carry, so fields the data skips are
      // empty strings or fresh sub-objects and never null. The certificate file names must be
      // non-null because later branches call Contains on them. CountryCode's two spaces match
      // Serialize's default, and the WEP key slot starts at Key1.
      var profile = new FusionWiFiProfile
                {
                  FriendlyName = string.Empty,
                  Ssid = string.Empty,
                  CountryCode = "  ",
                  Psk = string.Empty,
                  UserCertificateFriendlyName = string.Empty,
                  ServerCertificateFriendlyName = string.Empty,
                  UserCertImportFileName = string.Empty,
                  ServerCertImportFileName = string.Empty,
                  UserCertImportData = string.Empty,
                  ServerCertImportData = string.Empty,
                  IpSettings = new Ipv4Settings(),
                  WepKey = new WepData
                           {
                             Key1 = string.Empty,
                             Key2 = string.Empty,
                             Key3 = string.Empty,
                             Key4 = string.Empty,
                             KeyIndex = FapiWlanWepKeyIndex.Key1,
                           },
                  CredentialsAttributes = new CredentialAttributes(),
                  RemoteCertificate = new RemoteCertificateData(),
                  ServerCertificate = new ServerCertificateData(),
                  Credentials = new UserCredentials(),
                  CredentialsRequestOptions = new CacheOptions(),
                  LogOnPrompts = new UserLogOnPrompts(),
                  AdvancedSettings = new Advanced8021XSettings(),
                  ProfileName = string.Empty,
                  UserCertPrivateKeyPassword = string.Empty,
                  ServerCertPrivateKeyPassword = string.Empty,
                  WiFiProfileName = string.Empty,
                };

      // Splits on each tilde not preceded by an odd run of carets, so a caret escapes a tilde and
      // a doubled caret is a literal caret. For example "a^~b~c" gives "a^~b" and "c", while
      // "a^^~b" gives "a^^" and "b". Split leaves the carets in place.
      var retData = Regex.Split(text, "(?<!((^|[^\\^])(\\^{2})*\\^))\\~");
      // Cursor into retData. Each read uses retData[index] and then increments it, so every
      // conditional read below must match the data's layout exactly. One read too many or too few
      // shifts every later field. A body with fewer pieces than the layout needs throws
      // IndexOutOfRangeException, and extra trailing pieces are ignored.
      var index = 0;

      // Every flag starts false and becomes true only when a piece that is actually read carries
      // the "user" type. Flags for fields the layout skips stay false.
      var wifiUserDefines = new FusionUserDefines
      {
        FriendlyNameUserDefine = false,
        SsidUserDefine = false,
        WepUserDefine = false,
        PskUserDefine = false,
        UserCertificateFriendlyNameUserDefine = false,
        UserCertPrivateKeyPasswordUserDefine = false,
        ServerCertificateFriendlyNameUserDefine = false,
        ServerCertPrivateKeyPasswordUserDefine = false,
        UserIdentityUserDefine = false,
        UserDomainUserDefine = false,
        ServerNameUserDefine = false,
        UserCredentialIdentityUserDefine = false,
        UserCredentialPasswordUserDefine = false,
        UserCredentialDomainUserDefine = false,
      };

        // RetrieveTypeValueFromData splits one piece into a Type and a Value. A Type of "user"
        // marks the value as user-defined, and that is recorded in the matching flag. The first
        // four pieces (friendly name, SSID, network type, country code) are always present.
        var entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        wifiUserDefines.FriendlyNameUserDefine = "user" == entityDetail.Type;
        profile.FriendlyName = entityDetail.Value;
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        wifiUserDefines.SsidUserDefine = "user" == entityDetail.Type;
        profile.Ssid = entityDetail.Value;
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        // The network type chosen here decides the next block: Infrastructure carries security and
        // authentication data, Adhoc carries only a channel, and any other value carries nothing
        // before the encryption type.
        profile.NetworkType = (FapiWlanNetworkType)Utility.StringAsInt(entityDetail.Value);
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        // The country code has no user-define flag and is stored exactly as read, overwriting the
        // two-space default even when empty.
        profile.CountryCode = entityDetail.Value;
        index++;

        // Only the Infrastructure branch assigns this, so for other network types it stays
        // FapiNone and none of the authentication switches below run.
        var fapiAuthenticationType = FapiWlanAuthenticationType.FapiNone;
        switch (profile.NetworkType)
        {
        case FapiWlanNetworkType.Infrastructure:
            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.SecurityType = (FapiWlanSecurityType)Utility.StringAsInt(entityDetail.Value);
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            fapiAuthenticationType = (FapiWlanAuthenticationType)Utility.StringAsInt(entityDetail.Value);
            index++;

            // The CCX attributes piece is present only for the Ccx security type; for every other
            // security type the next piece is already something else.
            if (FapiWlanSecurityType.Ccx == profile.SecurityType)
            {
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CcxAttributes = Utility.StringAsInt(entityDetail.Value);
                index++;
            }

            // Sets TunnelAuth from the raw authentication type, using the case groups exactly as
            // listed. Authentication types not listed here leave TunnelAuth at the profile's
            // default. This switch reads no pieces.
            switch (fapiAuthenticationType)
            {
            case FapiWlanAuthenticationType.Fast:
            case FapiWlanAuthenticationType.NonEapAuthHttpEnabled:
            case FapiWlanAuthenticationType.Wapi:
                profile.TunnelAuth = TunnelType.TUNNELTYPE_NONE;
                break;

            case FapiWlanAuthenticationType.WapiCert:
            case FapiWlanAuthenticationType.AuthenticationPassthrough:
                profile.TunnelAuth = TunnelType.TUNNELTYPE_EAPTLS;
                break;

            case FapiWlanAuthenticationType.NonEapAuthHttpsOnly:
            case FapiWlanAuthenticationType.WapiMagic:
                profile.TunnelAuth = TunnelType.TUNNELTYPE_PEAPGTC;
                break;

            case FapiWlanAuthenticationType.MaximumAllowed:
                profile.TunnelAuth = TunnelType.TUNNELTYPE_AKA;
                break;

            case FapiWlanAuthenticationType.MicrosoftPeap:
                profile.TunnelAuth = TunnelType.TUNNELTYPE_SIM;
                break;

            case FapiWlanAuthenticationType.MicrosoftEap:
                profile.TunnelAuth = TunnelType.TUNNELTYPE_LEAP;
                break;

            case FapiWlanAuthenticationType.MicrosoftEapTtls:
                profile.TunnelAuth = TunnelType.TUNNELTYPE_TTLSMSCHAPV2;
                break;
            }

            // Maps the raw authentication type to the UI type and reads the credential and
            // certificate pieces that type carries. Any authentication type not listed reads
            // nothing here and leaves AuthenticationType at the profile's default.
            switch (fapiAuthenticationType)
            {
            case FapiWlanAuthenticationType.FapiNone:
                profile.AuthenticationType = FusionUIAuthType.NONE;
                break;

            // A personal profile carries identity, domain and password in that order, each with
            // its own user-define flag, and no certificate data.
            case FapiWlanAuthenticationType.WpaPsk:
                profile.AuthenticationType = FusionUIAuthType.PERSONAL;
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialIdentityUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Identity = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialDomainUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Domain = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialPasswordUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Password = entityDetail.Value;
                index++;
                break;

            // Three raw types share one UI type and one layout. The three groups starting here and
            // at the Fast and MaximumAllowed cases read the same sequence and differ only in the
            // AuthenticationType they set.
            case FapiWlanAuthenticationType.Wapi:
            case FapiWlanAuthenticationType.WapiMagic:
            case FapiWlanAuthenticationType.AuthenticationPassthrough:
                profile.AuthenticationType = FusionUIAuthType.WAPI;
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.UserCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;

                // The user certificate block (friendly name, file name, data, and possibly a key
                // password) is present only when UserCertValidate is exactly 1; any other number
                // skips all of it.
                if (1 == profile.CredentialsAttributes.UserCertValidate)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                    profile.UserCertificateFriendlyName = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.UserCertImportFileName = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.UserCertImportData = entityDetail.Value;
                    index++;

                    // A private-key password piece follows only when the file name contains
                    // ".pfx". The check is case-sensitive, so for a name such as "cert.PFX" no
                    // password piece is read.
                    if (profile.UserCertImportFileName.Contains(".pfx"))
                    {
                        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                        wifiUserDefines.UserCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                        profile.UserCertPrivateKeyPassword = entityDetail.Value;
                        index++;
                    }
                }

                // Unlike the user certificate, the server certificate's friendly name, file name
                // and data are always present in this layout.
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.ServerCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                profile.ServerCertificateFriendlyName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportFileName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportData = entityDetail.Value;
                index++;

                if (profile.ServerCertImportFileName.Contains(".pfx"))
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.ServerCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                    profile.ServerCertPrivateKeyPassword = entityDetail.Value;
                    index++;
                }

                // ServerCertValidate comes after the server certificate pieces, not before them as
                // UserCertValidate does for the user certificate.
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.ServerCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;

                // The identity, domain and password pieces follow, each with its own user-define
                // flag, as in the personal layout.
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialIdentityUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Identity = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialDomainUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Domain = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialPasswordUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Password = entityDetail.Value;
                index++;

                // A value of exactly 1 means two more pieces follow: the advanced 802.1X user
                // identity and domain.
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.Advanced8021XAttribute = Utility.StringAsInt(entityDetail.Value);
                index++;

                if (1 == profile.CredentialsAttributes.Advanced8021XAttribute)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserIdentityUserDefine = "user" == entityDetail.Type;
                    profile.AdvancedSettings.UserIdentity = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserDomainUserDefine = "user" == entityDetail.Type;
                    profile.AdvancedSettings.Domain = entityDetail.Value;
                    index++;
                }

                break;

            // Same piece sequence as the WAPI group above; only the resulting AuthenticationType
            // differs.
            case FapiWlanAuthenticationType.Fast:
            case FapiWlanAuthenticationType.NonEapAuthHttpsOnly:
            case FapiWlanAuthenticationType.WapiCert:
                profile.AuthenticationType = FusionUIAuthType.ENTERPRISE;
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.UserCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;

                if (1 == profile.CredentialsAttributes.UserCertValidate)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                    profile.UserCertificateFriendlyName = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.UserCertImportFileName = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.UserCertImportData = entityDetail.Value;
                    index++;

                    if (profile.UserCertImportFileName.Contains(".pfx"))
                    {
                        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                        wifiUserDefines.UserCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                        profile.UserCertPrivateKeyPassword = entityDetail.Value;
                        index++;
                    }
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.ServerCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                profile.ServerCertificateFriendlyName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportFileName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportData = entityDetail.Value;
                index++;

                if (profile.ServerCertImportFileName.Contains(".pfx"))
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.ServerCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                    profile.ServerCertPrivateKeyPassword = entityDetail.Value;
                    index++;
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.ServerCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialIdentityUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Identity = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialDomainUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Domain = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialPasswordUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Password = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.Advanced8021XAttribute = Utility.StringAsInt(entityDetail.Value);
                index++;

                if (1 == profile.CredentialsAttributes.Advanced8021XAttribute)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserIdentityUserDefine = "user" == entityDetail.Type;
                    profile.AdvancedSettings.UserIdentity = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserDomainUserDefine = "user" == entityDetail.Type;
                    profile.AdvancedSettings.Domain = entityDetail.Value;
                    index++;
                }

                break;

            // Five raw types share this layout, which again matches the WAPI group piece for
            // piece.
            case FapiWlanAuthenticationType.MaximumAllowed:
            case FapiWlanAuthenticationType.MicrosoftEap:
            case FapiWlanAuthenticationType.NonEapAuthHttpEnabled:
            case FapiWlanAuthenticationType.MicrosoftEapTtls:
            case FapiWlanAuthenticationType.MicrosoftPeap:
                profile.AuthenticationType = FusionUIAuthType.ENTERPRISE_WITH_PKC;
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.UserCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;

                if (1 == profile.CredentialsAttributes.UserCertValidate)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                    profile.UserCertificateFriendlyName = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.UserCertImportFileName = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.UserCertImportData = entityDetail.Value;
                    index++;

                    if (profile.UserCertImportFileName.Contains(".pfx"))
                    {
                        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                        wifiUserDefines.UserCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                        profile.UserCertPrivateKeyPassword = entityDetail.Value;
                        index++;
                    }
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.ServerCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                profile.ServerCertificateFriendlyName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportFileName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportData = entityDetail.Value;
                index++;

                if (profile.ServerCertImportFileName.Contains(".pfx"))
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.ServerCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                    profile.ServerCertPrivateKeyPassword = entityDetail.Value;
                    index++;
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.ServerCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialIdentityUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Identity = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialDomainUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Domain = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialPasswordUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Password = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.Advanced8021XAttribute = Utility.StringAsInt(entityDetail.Value);
                index++;

                if (1 == profile.CredentialsAttributes.Advanced8021XAttribute)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserIdentityUserDefine = "user" == entityDetail.Type;
                    profile.AdvancedSettings.UserIdentity = entityDetail.Value;
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserDomainUserDefine = "user" == entityDetail.Type;
                    profile.AdvancedSettings.Domain = entityDetail.Value;
                    index++;
                }

                break;

            // This layout has no UserCertValidate piece, so the user certificate pieces are always
            // present. The credential triple follows the server data, and no advanced 802.1X
            // pieces come after it.
            case FapiWlanAuthenticationType.Pskc:
                profile.AuthenticationType = FusionUIAuthType.LEAP;
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                profile.UserCertificateFriendlyName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.UserCertImportFileName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.UserCertImportData = entityDetail.Value;
                index++;

                if (profile.UserCertImportFileName.Contains(".pfx"))
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                    profile.UserCertPrivateKeyPassword = entityDetail.Value;
                    index++;
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.ServerCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                profile.ServerCertificateFriendlyName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportFileName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportData = entityDetail.Value;
                index++;

                if (profile.ServerCertImportFileName.Contains(".pfx"))
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.ServerCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                    profile.ServerCertPrivateKeyPassword = entityDetail.Value;
                    index++;
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.ServerCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialIdentityUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Identity = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialDomainUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Domain = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCredentialPasswordUserDefine = "user" == entityDetail.Type;
                profile.Credentials.Password = entityDetail.Value;
                index++;
                break;

            // Carries user and server certificate data and ServerCertValidate only, with no
            // credentials. It is also excluded from the cache-option block that follows this
            // switch.
            case FapiWlanAuthenticationType.WinPhoneWpa2Eap:
                profile.AuthenticationType = FusionUIAuthType.CUSTOM_WPA_WPA2_ENTERPRISE;
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.UserCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                profile.UserCertificateFriendlyName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.UserCertImportFileName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.UserCertImportData = entityDetail.Value;
                index++;

                if (profile.UserCertImportFileName.Contains(".pfx"))
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.UserCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                    profile.UserCertPrivateKeyPassword = entityDetail.Value;
                    index++;
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.ServerCertificateFriendlyNameUserDefine = "user" == entityDetail.Type;
                profile.ServerCertificateFriendlyName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportFileName = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.ServerCertImportData = entityDetail.Value;
                index++;

                if (profile.ServerCertImportFileName.Contains(".pfx"))
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.ServerCertPrivateKeyPasswordUserDefine = "user" == entityDetail.Type;
                    profile.ServerCertPrivateKeyPassword = entityDetail.Value;
                    index++;
                }

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsAttributes.ServerCertValidate = Utility.StringAsInt(entityDetail.Value);
                index++;
                break;
            }

            // Every authenticated layout except WinPhoneWpa2Eap ends with the credential request
            // options: connect, resume and time flags.
            if (FusionUIAuthType.NONE != profile.AuthenticationType && FapiWlanAuthenticationType.WinPhoneWpa2Eap != fapiAuthenticationType)
            {
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsRequestOptions.OptionConnect = Utility.StringAsInt(entityDetail.Value);
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsRequestOptions.OptionResume = Utility.StringAsInt(entityDetail.Value);
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.CredentialsRequestOptions.OptionTime = Utility.StringAsInt(entityDetail.Value);
                index++;

                // Log-on timing data follows only when OptionTime is exactly 1.
                if (1 == profile.CredentialsRequestOptions.OptionTime)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.LogOnTimeCacheOptions = (FapiLogOnTimeCacheOption)Utility.StringAsInt(entityDetail.Value);
                    index++;

                    // With caching disabled, one interval piece follows. Any other option instead
                    // carries the log-on prompt times.
                    if (FapiLogOnTimeCacheOption.Disable == profile.LogOnTimeCacheOptions)
                    {
                        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                        profile.CredentialsCacheInterval = Utility.StringAsInt(entityDetail.Value);
                        index++;
                    }
                    else
                    {
                        // When the toggle is off, or no manager is set, one extra piece ahead of
                        // the prompt list is read and discarded. When it is on, the prompt list
                        // comes immediately. The toggle's state must therefore match the layout of
                        // the data being read, or every later field shifts by one.
                        if (FeatureToggleManager?.IsOn("MCMR-7325") != true)
                        {
                            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                            index++;
                        }

                        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                        // The prompt times arrive as one comma-separated piece, and the cursor
                        // moves past it only once, after all four slots are handled.
                        var versions = entityDetail.Value.Split(',');
                        var versionIndex = 0;
                        // The first slot is always filled, even from an empty value, since Split
                        // always returns at least one element.
                        profile.LogOnPrompts.FirstLogOnPromptTime = versions[versionIndex];
                        versionIndex++;

                        // Each further slot is filled only while at least one more element remains
                        // after it, so the last element is never stored. "10,20,30," splits into
                        // four elements and fills three slots; "10,20" fills only the first;
                        // "a,b,c,d,e" fills all four.
                        if (versionIndex < versions.Length - 1)
                        {
                            profile.LogOnPrompts.SecondLogOnPromptTime = versions[versionIndex];
                            versionIndex++;
                        }

                        if (versionIndex < versions.Length - 1)
                        {
                            profile.LogOnPrompts.ThirdLogOnPromptTime = versions[versionIndex];
                            versionIndex++;
                        }

                        if (versionIndex < versions.Length - 1)
                        {
                            profile.LogOnPrompts.FourthLogOnPromptTime = versions[versionIndex];
                        }

                        index++;
                    }
                }
            }

            break;
        // An ad hoc network carries only its channel in place of the security and authentication
        // block.
        case FapiWlanNetworkType.Adhoc:
            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.Channel = Utility.StringAsInt(entityDetail.Value);
            index++;
            break;
        }

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        // The raw encryption type is kept in this local because the key section below branches on
        // the raw value, which tells apart types that map to the same UI value.
        var wlanEncryptionType = (WlanEncryptionType)Utility.StringAsInt(entityDetail.Value);
        index++;

        // Maps raw encryption types to UI types in pairs, for example Wpa and Wpa2 both become
        // WPA. A raw value not listed leaves EncryptionType at the profile's default.
        switch (wlanEncryptionType)
        {
        case WlanEncryptionType.Wep64:
        case WlanEncryptionType.Wep128:
            profile.EncryptionType = FusionUIEncryptionType.WEP;
            break;

        case WlanEncryptionType.Wpa:
        case WlanEncryptionType.Wpa2:
            profile.EncryptionType = FusionUIEncryptionType.WPA;
            break;

        case WlanEncryptionType.WpaAes:
        case WlanEncryptionType.Wpa2Aes:
            profile.EncryptionType = FusionUIEncryptionType.WPA_AES;
            break;

        case WlanEncryptionType.WpaTkip:
        case WlanEncryptionType.Wpa2Tkip:
            profile.EncryptionType = FusionUIEncryptionType.WPA_TKIP;
            break;
        case WlanEncryptionType.WpaNone:
        case WlanEncryptionType.Wpa2None:
            profile.EncryptionType = FusionUIEncryptionType.WAPI;
            break;
        case WlanEncryptionType.None:
            profile.EncryptionType = FusionUIEncryptionType.NONE;
            break;
        }

        // The key section is absent entirely for the Ccx and AdhocCcx security types, so none of
        // its pieces are read for them.
        if (FapiWlanSecurityType.Ccx != profile.SecurityType && FapiWlanSecurityType.AdhocCcx != profile.SecurityType)
        {
            switch (wlanEncryptionType)
            {
            // For Wep128 and Wpa2, key data exists only when there is no authentication. That data
            // is a piece whose value isn't used here, followed by the key value, which goes into
            // Psk with HexPassphrase set to 1.
            case WlanEncryptionType.Wep128:
            case WlanEncryptionType.Wpa2:
                if (FusionUIAuthType.NONE == profile.AuthenticationType)
                {
                    // This piece is read only to move the cursor past it; its value is overwritten
                    // by the next read.
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    index++;

                    profile.HexPassphrase = 1;
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.WepUserDefine = "user" == entityDetail.Type;
                    // For file type 2 the stored value is decrypted before use; any other file
                    // type keeps the value as read.
                    if (fileType == 2)
                    {
                      entityDetail.Value = Utility.DecryptData(entityDetail.Value, ProfileEncryptType.Type2, string.Empty, 0);
                    }

                    profile.Psk = entityDetail.Value;
                    index++;
                }

                break;

            // For Wep64 and Wpa without authentication there is an extra key-index piece, and the
            // key value goes into one of four WEP slots rather than Psk. HexPassphrase is set to
            // 0.
            case WlanEncryptionType.Wep64:
            case WlanEncryptionType.Wpa:
                if (FusionUIAuthType.NONE == profile.AuthenticationType)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    index++;

                    profile.HexPassphrase = 0;
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    profile.WepKey.KeyIndex = (FapiWlanWepKeyIndex)Utility.StringAsInt(entityDetail.Value);
                    index++;

                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.WepUserDefine = "user" == entityDetail.Type;
                    if (fileType == 2)
                    {
                      entityDetail.Value = Utility.DecryptData(entityDetail.Value, ProfileEncryptType.Type2, string.Empty, 0);
                    }

                    // The key lands in the slot named by the index just read; the other three
                    // slots keep their empty defaults. An index outside Key1 to Key4 stores the
                    // value nowhere, though the cursor still advances past it.
                    switch (profile.WepKey.KeyIndex)
                    {
                    case FapiWlanWepKeyIndex.Key1:
                        profile.WepKey.Key1 = entityDetail.Value;
                        break;

                    case FapiWlanWepKeyIndex.Key2:
                        profile.WepKey.Key2 = entityDetail.Value;
                        break;

                    case FapiWlanWepKeyIndex.Key3:
                        profile.WepKey.Key3 = entityDetail.Value;
                        break;

                    case FapiWlanWepKeyIndex.Key4:
                        profile.WepKey.Key4 = entityDetail.Value;
                        break;
                    }

                    index++;
                }

                break;

            // For these WPA types the PSK pieces are present for every authentication type except
            // the custom WPA/WPA2 enterprise one.
            case WlanEncryptionType.WpaTkip:
            case WlanEncryptionType.WpaAes:
            case WlanEncryptionType.WpaNone:
                if (FusionUIAuthType.CUSTOM_WPA_WPA2_ENTERPRISE != profile.AuthenticationType)
                {
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    index++;

                    profile.HexPassphrase = 1;
                    entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                    wifiUserDefines.PskUserDefine = "user" == entityDetail.Type;
                    if (fileType == 2)
                    {
                      entityDetail.Value = Utility.DecryptData(entityDetail.Value, ProfileEncryptType.Type2, string.Empty, 0);
                    }

                    profile.Psk = entityDetail.Value;
                    index++;
                }

                break;

            // For these WPA2 types the PSK pieces are present whatever the authentication type,
            // with HexPassphrase set to 0.
            case WlanEncryptionType.Wpa2Tkip:
            case WlanEncryptionType.Wpa2Aes:
            case WlanEncryptionType.Wpa2None:
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                index++;

                profile.HexPassphrase = 0;
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                wifiUserDefines.PskUserDefine = "user" == entityDetail.Type;
                if (fileType == 2)
                {
                  entityDetail.Value = Utility.DecryptData(entityDetail.Value, ProfileEncryptType.Type2, string.Empty, 0);
                }

                profile.Psk = entityDetail.Value;
                index++;
                break;
            }
        }

        // An allow-mixed-mode piece follows only when the security type is Infrastructure or
        // AdhocCcx and the encryption maps to WPA_TKIP. With Wpa2Tkip, for example, both
        // conditions can hold.
        if (FapiWlanSecurityType.Infrastructure == profile.SecurityType || FapiWlanSecurityType.AdhocCcx == profile.SecurityType)
        {
            if (FusionUIEncryptionType.WPA_TKIP == profile.EncryptionType)
            {
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.AllowMixedMode = (WlanAllowMixedMode)Utility.StringAsInt(entityDetail.Value);
                index++;
            }
        }

        // The addressing mode decides the IP layout. Static carries address, mask, two gateways
        // and four DNS/WINS flags; any other mode carries only the two automatic flags.
        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        profile.AddressingMode = (NetworkAddressingMode)Utility.StringAsInt(entityDetail.Value);
        index++;

        if (profile.AddressingMode == NetworkAddressingMode.Static)
        {
            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4Address = entityDetail.Value;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4SubnetMask = entityDetail.Value;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4Gateway1 = entityDetail.Value;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4Gateway2 = entityDetail.Value;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            // Any non-zero value counts as set, so SetDns and SetWins are always 0 or 1 after a
            // static read, which the checks below rely on.
            profile.IpSettings.Ipv4SetDns = 0 == Utility.StringAsInt(entityDetail.Value) ? 0 : 1;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4SetWins = 0 == Utility.StringAsInt(entityDetail.Value) ? 0 : 1;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4DnsAuto = Utility.StringAsInt(entityDetail.Value);
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4WinsAuto = Utility.StringAsInt(entityDetail.Value);
            index++;

            // Inside the static block, DNS servers follow only when DNS is neither automatic nor
            // set explicitly. When SetDns is 1 they are read later instead, after any WINS
            // servers.
            if (0 == profile.IpSettings.Ipv4DnsAuto && 0 == profile.IpSettings.Ipv4SetDns)
            {
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Dns1 = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Dns2 = entityDetail.Value;
                index++;
            }

            if (0 == profile.IpSettings.Ipv4WinsAuto && 0 == profile.IpSettings.Ipv4SetWins)
            {
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Wins1 = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Wins2 = entityDetail.Value;
                index++;
            }
        }
        else
        {
            // In non-static mode, DNS and WINS servers are present whenever the matching automatic
            // flag is 0.
            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4DnsAuto = Utility.StringAsInt(entityDetail.Value);
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4WinsAuto = Utility.StringAsInt(entityDetail.Value);
            index++;

            if (0 == profile.IpSettings.Ipv4DnsAuto)
            {
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Dns1 = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Dns2 = entityDetail.Value;
                index++;
            }

            if (0 == profile.IpSettings.Ipv4WinsAuto)
            {
                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Wins1 = entityDetail.Value;
                index++;

                entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
                profile.IpSettings.Ipv4Wins2 = entityDetail.Value;
                index++;
            }
        }

        // SetDns and SetWins are read only in the static branch, so these blocks add pieces only
        // there, or when the default Ipv4Settings already holds 1. Example: static with SetDns 1,
        // SetWins 0 and WinsAuto 0 reads WINS1 and WINS2 first, then DNS1 and DNS2 here.
        if (1 == profile.IpSettings.Ipv4SetDns)
        {
            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4Dns1 = entityDetail.Value;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4Dns2 = entityDetail.Value;
            index++;
        }

        if (1 == profile.IpSettings.Ipv4SetWins)
        {
            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4Wins1 = entityDetail.Value;
            index++;

            entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
            profile.IpSettings.Ipv4Wins2 = entityDetail.Value;
            index++;
        }

        // An empty power-level piece means Auto; any other value is taken as the numeric level.
        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        if (string.IsNullOrEmpty(entityDetail.Value))
        {
            profile.PowerLevel = TransmitPowerLevel.Auto;
        }
        else
        {
            profile.PowerLevel = (TransmitPowerLevel)Utility.StringAsInt(entityDetail.Value);
        }

        index++;

        // An empty power-mode piece falls back to AC.
        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        if (string.Empty == entityDetail.Value)
        {
            profile.PowerMode = WlanPowerMode.AC;
        }
        else
        {
            profile.PowerMode = (WlanPowerMode)Utility.StringAsInt(entityDetail.Value);
        }

        index++;
        // From here on, ConnectsTo, WaitForConnection, EnableRadio, DisableExistingProfiles, the
        // token-password attribute, PerformanceSettings and DeleteExistingProfiles are always
        // present, in this order.
        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        profile.ConnectsTo = (ConnectionType)Utility.StringAsInt(entityDetail.Value);
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        profile.WaitForConnection = Utility.StringAsInt(entityDetail.Value);
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        profile.EnableRadio = Utility.StringAsInt(entityDetail.Value);
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        profile.DisableExistingProfiles = Utility.StringAsInt(entityDetail.Value);
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        // This attribute is the one Serialize sets to 1 when a profile has no
        // CredentialsAttributes.
        profile.CredentialsAttributes.UseTokenPasswordAttribute = Utility.StringAsInt(entityDetail.Value);
        index++;

        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        profile.PerformanceSettings = Utility.StringAsInt(entityDetail.Value);
        index++;

        // The final piece; the cursor is not advanced after it because nothing further is read.
        entityDetail = Utility.RetrieveTypeValueFromData(retData[index]);
        profile.DeleteExistingProfiles = Utility.StringAsInt(entityDetail.Value);

        // The filled FusionWiFiProfile replaces the placeholder and is returned as the base
        // setting type, together with the user-define flags gathered during the walk.
        retValue = profile;
        retValue.SettingUserDefines = wifiUserDefines;

        return retValue;
    }
  }
}

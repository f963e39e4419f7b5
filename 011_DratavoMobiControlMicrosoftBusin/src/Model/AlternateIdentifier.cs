namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    /// <summary>
    /// The numeric values may be persisted or exchanged, so keep 0 and 1 fixed when adding members.
    /// </summary>
    public enum AlternateIdentifierType
    {
        /// <summary>
        /// These are also known as PackageFamilyName or AnonPackageFamilyName.<br/>
        /// ex: MicrosoftCorporationII.MicrosoftOneNote_8wekyb3d8bbwe
        /// </summary>
        LegacyWindowsPhoneProductId = 0,

        /// <summary>
        /// These are also known as Anon ProductId.<br/>
        /// ex: 38e62ac1-7372-49ea-b40c-7c657ebc2234
        /// </summary>
        LegacyWindowsStoreProductId = 1,
    }

    /// <summary>
    /// Immutable pair of an identifier kind and its text value; the value is stored as given,
    /// including null or empty.
    /// </summary>
    public class AlternateIdentifier
    {
        public AlternateIdentifier( AlternateIdentifierType identifierType, string value)
        {
            IdentifierType = identifierType;
            IdentifierValue = value;
        }

        public AlternateIdentifierType IdentifierType { get; private set; }
        public string IdentifierValue { get; private set; }
    }
}

namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the credential prompt modes.
    /// </summary>
    public enum FunkCredentialPrompt
    {
        /// <summary>
        ///     User specifies the password once during configurations.
        /// </summary>
        [EnumMember]
        EnterCredential,

        /// <summary>
        ///     User prompts for password every time profile is being used.
        /// </summary>
        [EnumMember]
        PromptCredential,

        // Names the serializers and MobiScan use for the members above.
        Enabled = EnterCredential,
        Preset = EnterCredential,
        UseSavedUserNamePassword = EnterCredential,
        Prompt = PromptCredential
    }
}

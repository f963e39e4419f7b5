namespace Dratavo.MobiControl.Entities
{
    public enum SystemCertificateKeyType
    {
        /// <summary>
        /// The values are implicit, so None is 0.
        /// </summary>
        None,
        UnencryptedKey,
        PfxKey,

        // Names the callers use for the members above; new members at the end.
        Capi = 3,
    }
}

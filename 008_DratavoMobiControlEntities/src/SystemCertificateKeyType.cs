namespace Dratavo.MobiControl.Entities
{
    public enum SystemCertificateKeyType
    {
        /// <summary>
        /// The values are implicit, so None is 0.
        /// </summary>
        None,
        UnencryptedKey,
        PfxKey
    }
}

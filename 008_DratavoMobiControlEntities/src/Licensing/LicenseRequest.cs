/*
 * Carries only the type of license object being requested.
 */
namespace Dratavo.MobiControl.Entities.Licensing
{
    public sealed class LicenseRequest
    {
        #region Implementation of properties

        public LicenseObjectType LicenseType { get; set; }

        #endregion
    }
}

/*
 * Settable property bag implementing IActivationSettings, holding the installation id, grace
 * expiry, activation date, registration code, usage counts and manual activation link, with no
 * logic.
 */
using System;
using Dratavo.MobiControl.Entities.Licensing.Com;

namespace Dratavo.MobiControl.Core.Licensing.Com
{
    internal class ActivationSettings : IActivationSettings
    {
        public string InstallationId { get; set; }
        public DateTime GraceExpiryDateTime { get; set; }
        public DateTime ActivationDate { get; set; }
        public string RegistrationCode { get; set; }
        public int ServersInUse { get; set; }
        public int DevicesInUse { get; set; }
        public int DaysToEndOfGrace { get; set; }
        public string ManualActivationLink { get; set; }
    }
}

/*
 * Derives display common names from distinguished-name strings, and revokes all template-issued
 * certificates of a device, either inline or on a thread-pool thread. Dependencies are resolved
 * through ServiceLocator.Current at call time. Revocation failures are written to the program
 * trace instead of being thrown.
 */
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class CertificateManagerExtensions
    {
        public const string CommonNameIdentifier = "CN";

        public static string GetCommonName(this string distinguishedName)
        {
            if (!string.IsNullOrEmpty(distinguishedName))
            {
                List<string> commonNames = new List<string>();

                // Each comma-separated part is split at '=' and the value of every CN part is
                // kept. For example, "CN=web, O=Example, CN=api" gives "web, api". A string with
                // no CN part, or a null or empty one, is returned unchanged.
                var nameValues = distinguishedName.Split(',');
                foreach (var nameValue in nameValues)
                {
                    var kvp = nameValue.Split('=');

                    if (kvp.Count() > 1)
                    {
                        if (kvp[0].Trim().ToUpperInvariant() == CommonNameIdentifier)
                        {
                            commonNames.Add(kvp[1]);
                        }
                    }
                }

                if (commonNames.Count > 0)
                {
                    return string.Join(", ", commonNames.ToArray());
                }
            }

            return distinguishedName;
        }

        /// <summary>
        /// Revokes the certificates the device holds (with the templates they were issued from), on a pool thread
        /// when asynchronously is set.
        /// </summary>
        public static void RevokeAllCertificatesForDevice(this ICertificateManager certificateManager, Device device, bool asynchronously)
        {
            var templateProvider = ServiceLocator.Current.GetInstance<ICertificateTemplateProvider>();
            // Only certificates with a template id are revoked, each keyed to the template it was
            // issued from; device must not be null.
            var revokeEntries = ServiceLocator.Current.GetInstance<IDeviceCertificateProvider>().GetByDeviceId(device.DeviceId)
                .Where(c => c.TemplateId.HasValue)
                .ToDictionary(c => (CertificateInfo)c, c => templateProvider.GetById(c.TemplateId.Value));
            // QueueUserWorkItem passes a single state object, so the device and the map travel
            // together as a tuple.
            var state = Tuple.Create(device, revokeEntries);
            if (asynchronously)
            {
                System.Threading.ThreadPool.QueueUserWorkItem(certificateManager.RevokeCertificatesAsynchronously, state);
            }
            else
            {
                // The inline path runs the same wrapper, so errors are logged rather than thrown
                // in both modes.
                certificateManager.RevokeCertificatesAsynchronously(state);
            }
        }

        private static void RevokeCertificatesAsynchronously(this ICertificateManager certificateManager, object stateInfo)
        {
            try
            {
                var state = stateInfo as Tuple<Device, Dictionary<CertificateInfo, CertificateTemplate>>;

                // A state of any other shape is ignored.
                if (state != null)
                {
                    certificateManager.RevokeAllCertificatesForDevice(state.Item1, state.Item2);
                }
            }
            catch (Exception e)
            {
                IProgramTrace trace = ServiceLocator.Current.GetInstance<IProgramTrace>();
                trace.WriteException(TraceLevel.Error, ProgramTraceCategory.General.ToString(), e);
            }
        }
    }
}

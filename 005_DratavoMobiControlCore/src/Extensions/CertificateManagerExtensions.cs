using Microsoft.Practices.ServiceLocation;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.Managers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class CertificateManagerExtensions
    {
        public const string CommonNameIdentifier = "CN";

        /// <summary>
        /// Example: "CN=Alpha, O=Org, CN=Beta" gives "Alpha, Beta"; input with no CN part is
        /// returned unchanged, as are null and empty.
        /// </summary>
        public static string GetCommonName(string distinguishedName)
        {
            if (!string.IsNullOrEmpty(distinguishedName))
            {
                List<string> commonNames = new List<string>();

                var nameValues = distinguishedName.Split(',');
                foreach (var nameValue in nameValues)
                {
                    // Splitting ignores escaping and quoting, so a value containing ',' or '=' is
                    // cut at that character.
                    var kvp = nameValue.Split('=');

                    if (kvp.Count() > 1)
                    {
                        // The key is trimmed and matched case-insensitively; the value keeps any
                        // spaces after '='.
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

        private static void RevokeCertificatesAsynchronously(this ICertificateManager certificateManager, object stateInfo)
        {
            try
            {
                // Any state other than the expected tuple is ignored silently.
                var state = stateInfo as Tuple<Device, Dictionary<CertificateInfo, CertificateTemplate>>;

                if (state != null)
                {
                    certificateManager.RevokeAllCertificatesForDevice(state.Item1, state.Item2);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so none reach the caller.
                IProgramTrace trace = ServiceLocator.Current.GetInstance<IProgramTrace>();
                trace.WriteException(TraceLevel.Error, ProgramTraceCategory.General.ToString(), e);
            }
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    ///     Helper methods for COM interop.
    /// </summary>
    internal static class ComHelper
    {
        /// <summary>
        ///     Factors a COM object
        /// </summary>
        /// <param name="guid">GUID of the COM object as string</param>
        /// <returns>The COM object</returns>
        public static dynamic CreateComObject(string guid)
        {
            // A malformed guid string throws FormatException here, which is not caught.
            Guid g = Guid.Parse(guid);
            var type = Type.GetTypeFromCLSID(g);
            if (type != null)
            {
                try
                {
                    // Any activation failure returns null, so callers must check for null.
                    dynamic comObject = Activator.CreateInstance(type, true);
                    return comObject;
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }
    }
}

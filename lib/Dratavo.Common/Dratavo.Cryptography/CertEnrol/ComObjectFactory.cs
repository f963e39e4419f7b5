using System;
using System.Reflection;

namespace Dratavo.Cryptography.CertEnrol
{
    /// <summary>
    /// Creates CertEnroll COM objects by class id (Windows only) and sets their members late-bound.
    /// </summary>
    public static class ComObjectFactory
    {
        /// <summary>The COM object of the class id, or null where the class is not registered (e.g. not Windows).</summary>
        public static object CreateComObject(string classId)
        {
            var type = Type.GetTypeFromCLSID(Guid.Parse(classId), false);
            if (type == null)
            {
                return null;
            }

            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch
            {
                return null;
            }
        }

        internal static object CreateRequired(string classId)
        {
            var comObject = CreateComObject(classId);
            if (comObject == null)
            {
                throw new PlatformNotSupportedException("CertEnroll is unavailable on the current OS");
            }

            return comObject;
        }

        internal static object Invoke(object comObject, string member, BindingFlags kind, params object[] arguments)
        {
            return comObject.GetType().InvokeMember(member, kind, null, comObject, arguments);
        }
    }
}

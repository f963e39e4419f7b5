using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Dratavo.Tools
{
    /// <summary>
    /// A resource manager that gives null for a resource it cannot find, also when the assembly
    /// holds no resources of that name at all (the framework's manager throws then).
    /// </summary>
    public class DratavoResourceManager : ResourceManager
    {
        public DratavoResourceManager(string baseName, Assembly assembly)
            : base(baseName, assembly)
        {
        }

        public override string GetString(string name, CultureInfo culture)
        {
            try
            {
                return base.GetString(name, culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            try
            {
                return base.GetObject(name, culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}

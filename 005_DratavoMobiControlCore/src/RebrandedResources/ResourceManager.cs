using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using Dratavo.Tools;

namespace Dratavo.MobiControl.Core.RebrandedResources
{
    /// <summary>
    /// Resource manager that supports rebranding of the string resources (including place-holders). 
    /// Primarily to support code reusage between different projects.
    /// </summary>
    public class ResourceManager
    {
        /// <summary>
        /// Receives each wildcard after rebranding and returns the text to put in its place.
        /// </summary>
        public delegate string WildcardCallback(string input);

        private readonly DratavoResourceManager _originalResourceManager;

        private readonly DratavoResourceManager _rebrand1StringResourceManager;
        private readonly DratavoResourceManager _rebrand2StringResourceManager;

        private readonly DratavoResourceManager _rebrand1FileResourceManager;
        private readonly DratavoResourceManager _rebrand2FileResourceManager;

        /// <summary>
        /// Matches letters followed by optional digits in braces, e.g. {ProductName} or {Brand2};
        /// {1} or {Product Name} are left alone.
        /// </summary>
        private readonly Regex _wildcardRegex = new Regex(@"\{(?<wildcardName>[a-zA-Z]+\d*)\}");

        /// <summary>
        /// As the rebrand DLLs may not be present at build time, load them at run time.
        /// </summary>
        /// <param name="resourceName">Name of the embedded ResX file minus .resources at the end, e.g. StringResources</param>
        /// <param name="assembly">Original assembly containing the embedded resources</param>
        public ResourceManager(string resourceName, Assembly assembly)
        {
            _originalResourceManager = new DratavoResourceManager(resourceName, assembly);

            // Both rebrand assemblies must load by name; if either is absent, Assembly.Load throws
            // and construction fails.
            var assemblyRebrand1 = Assembly.Load("MCResBrand1");
            var assemblyRebrand2 = Assembly.Load("MCResBrand2");

            _rebrand1StringResourceManager = new DratavoResourceManager("Dratavo.MobiControl.LightRebrand.StringResources", assemblyRebrand1);
            _rebrand2StringResourceManager = new DratavoResourceManager("Dratavo.MobiControl.Rebrand.StringResources", assemblyRebrand2);

            _rebrand1FileResourceManager = new DratavoResourceManager("Dratavo.MobiControl.LightRebrand.FileResources", assemblyRebrand1);
            _rebrand2FileResourceManager = new DratavoResourceManager("Dratavo.MobiControl.Rebrand.FileResources", assemblyRebrand2);
        }

        public string GetString(string resourceName)
        {
            return GetString(resourceName, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Returns string value from the resources, where any embedded wildcards, e.g. {ProductName}, will be replaced with their rebranded equivalent.
        /// </summary>
        public string GetString(string resourceName, CultureInfo culture)
        {
            var originalValue = _originalResourceManager.GetString(resourceName, culture);

            // A missing resource returns null rather than being passed to the regex, which would
            // throw on null input.
            if (originalValue == null)
                return null;

            return _wildcardRegex.Replace(originalValue, m => EvaluateWildcard(m, culture));
        }

        /// <summary>
        /// Replaces all embedded wildcards, e.g. {ProductName}, with their rebranded equivalent.
        /// The passed in delegate receives each evaluated wildcard and returns its final text.
        /// </summary>
        public string ReplaceWildcards(string input, CultureInfo culture, WildcardCallback callback)
        {
            // Unlike GetString, a null input is not checked here; Regex.Replace throws
            // ArgumentNullException.
            return _wildcardRegex.Replace(input, m => callback(EvaluateWildcard(m, culture)));
        }
        
        public object GetObject(string resourceName)
        {
            return GetObject(resourceName, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Returns an <see cref="object"/> from a resource. As resources can be rebranded we have to check all possible locations for it.
        /// </summary>
        public object GetObject(string resourceName, CultureInfo culture)
        {
            // Lookup order matters: the first rebrand wins over the second, and the original is
            // used only when neither has the object.
            var rebrand1Object = _rebrand1FileResourceManager.GetObject(resourceName, culture);
            if (rebrand1Object != null)
                return rebrand1Object;

            var rebrand2Object = _rebrand2FileResourceManager.GetObject(resourceName, culture);
            if (rebrand2Object != null)
                return rebrand2Object;

            var originalObject = _originalResourceManager.GetObject(resourceName, culture);
            return originalObject;
        }

        /// <summary>
        /// Evaluates the Regex-matched wildcard to a string, using the provided culture.
        /// </summary>
        private string EvaluateWildcard(Match match, CultureInfo culture)
        {
            var wildcardName = match.Groups["wildcardName"].Value;

            // wildcards can be overridden by rebranded projects
            var rebrand1Value = _rebrand1StringResourceManager.GetString(wildcardName, culture);
            if (rebrand1Value != null)
                return rebrand1Value;

            var rebrand2Value = _rebrand2StringResourceManager.GetString(wildcardName, culture);
            if (rebrand2Value != null)
                return rebrand2Value;

            // An unknown wildcard is left in place with its braces, e.g. "{Unknown}" stays
            // unchanged.
            return match.Value;
        }
    }
}

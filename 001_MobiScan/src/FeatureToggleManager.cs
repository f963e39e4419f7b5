/*
 * Answers whether a named feature toggle is on by checking it against a set read once, at
 * construction, from a Base64-encoded settings value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dratavo.MobiControlStage.Contracts;

namespace MobiScan
{
    internal abstract class FeatureToggleManager : IFeatureToggleManager
    {
        public abstract bool IsOn(string toggle);
    }

    internal class SettingsFeatureToggleManager : FeatureToggleManager
    {
        private readonly ISet<string> _toggles;

        public SettingsFeatureToggleManager()
        {
            char[] separators = new char[] { ',', ' '};

            try
            {
                // Any failure, such as text that isn't valid Base64, goes to the catch and leaves
                // every toggle off.
                var bytes = Convert.FromBase64String(Properties.Settings.Default.FeatureToggles);
                // Commas and spaces both separate names, so "a, b" yields a and b.
                var togglesArray = Encoding.Default.GetString(bytes).Split(separators, StringSplitOptions.RemoveEmptyEntries);

                _toggles = new HashSet<string>(togglesArray);
            }
            catch
            {
                _toggles = new HashSet<string>();
            }
        }

        public override bool IsOn(string toggle)
        {
            // Matching is exact and case-sensitive.
            return _toggles.Contains(toggle);
        }
    }
}

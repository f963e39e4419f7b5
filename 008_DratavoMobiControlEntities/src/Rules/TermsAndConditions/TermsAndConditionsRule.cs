/*
 * Terms and conditions rule: a count and a version seed, a re-apply flag, the moments when the
 * terms are shown, every version and the latest one.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules.TermsAndConditions
{
    public class TermsAndConditionsRule : Rule
    {
        public int Count { get; set; }
        public int VersionSeed { get; set; }

        public bool REApply { get; set; }

        public bool ShowWhenEnrolling { get; set; }

        public bool ShowWhenRemoteControlling { get; set; }

        public bool ShowWhenMoving { get; set; }

        public IEnumerable<TermsAndConditionsVersion> Versions { get; set; }

        /// <summary>
        /// LatestVersion is set on its own; nothing here ties it to an item in Versions.
        /// </summary>
        public TermsAndConditionsVersion LatestVersion { get; set; }
    }
}

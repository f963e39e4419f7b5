/*
 * Passcode policy for a container in the AndroidPlus family, held as integer limits, a visibility
 * flag and a list of forbidden strings, and marked container-only.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.Entities;

    public class ContainerPasscodeSection : DeviceConfigurationSection, ISupportedOnContainer
    {
        public ContainerPasscodeSection()
        {
            // LockDelay is the only value given a default, 600; every other count starts at 0.
            this.LockDelay = 600;
        }

        public int FailedAttempts { get; set; }

        public int Expiration { get; set; }

        public int History { get; set; }

        public int LockDelay { get; set; }

        public int ComplexChars { get; set; }

        public int MaxCharOccurrences { get; set; }

        public int MaxCharacterSequence { get; set; }

        public int MaxNumericSequence { get; set; }

        public int MinCharacterChange { get; set; }

        public int PasswordChangeTimeout { get; set; }

        public bool PasswordVisible { get; set; }

        /// <summary>
        /// Null unless set, since the constructor leaves it alone.
        /// </summary>
        public IEnumerable<string> ForbiddenStrings { get; set; }

        public int Quality { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public bool IsApplicableToContainerOnly { get { return true; } }
    }
}

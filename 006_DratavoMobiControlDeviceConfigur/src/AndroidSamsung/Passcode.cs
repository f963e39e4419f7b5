/*
 * A plain holder of numeric passcode policy values. It is not a configuration section: it has no
 * device family and no validation, and every value defaults to zero. int and Int32 are the same
 * type.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class Passcode
    {
        public int FailedAttempts { get; set; }

        public Int32 Expiration { get; set; }

        public Int32 History { get; set; }

        public Int32 LockDelay { get; set; }

        public Int32 ComplexChars { get; set; }

        public Int32 MaxCharOccurrences { get; set; }

        public Int32 MaxCharacterSequence { get; set; }

        public Int32 MaxNumericSequence { get; set; }

        public Int32 MinCharacterChange { get; set; }

        public Int32 PasswordChangeTimeout { get; set; }
    }
}

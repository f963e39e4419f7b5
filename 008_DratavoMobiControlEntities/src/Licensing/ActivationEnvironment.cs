using System;
using System.Globalization;
using Dratavo.MobiControl.Licensing;
// ReSharper disable CheckNamespace

namespace Dratavo.MobiControl.Entities.Licensing
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Data holder class that contains utility information that facilitates analysis and/or processing of license state.
    /// </summary>
    public class ActivationEnvironment
    {
        #region Implementation of properties

        /// <summary>
        /// The properties have no checks; all values are set by callers and read as given.
        /// </summary>
        public CultureInfo Culture { get; set; }
        public DateTime GracePeriodExpiryDate { get; set; }
        public IRegistrationCode RegistrationCode { get; set; }
        public int DisableWelcomeScreen { get; set; }

        #endregion
    }
}

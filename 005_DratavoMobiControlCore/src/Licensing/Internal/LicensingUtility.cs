/*
 * Supplies a single activation tracer, created lazily on first use from the IProgramTrace
 * registered with the service locator, so the locator must be set up before the first call.
 */
using System;

using CommonServiceLocator;

using Dratavo.Diagnostics;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class LicensingUtility
    {
        #region Static Fields

        private static readonly Lazy<ITracer> LazyActivationTracer = new Lazy<ITracer>(() => new ProgramTraceAdapter(ServiceLocator.Current.GetInstance<IProgramTrace>(), "General"));

        #endregion



        #region Methods

        /// <summary>
        /// Returns activations tracer.
        /// </summary>
        public static ITracer GetActivationTracer()
        {
            return LazyActivationTracer.Value;
        }

        #endregion
    }
}

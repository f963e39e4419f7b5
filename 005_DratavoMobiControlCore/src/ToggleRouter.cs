using CommonServiceLocator;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Core
{
    /// <summary>
    /// This class is used to get the implements of feature toggle manager as singleton.
    /// </summary>
    public static class ToggleRouter
    {
        /// <summary>
        /// Holds the first instance resolved. It is not locked, so concurrent first calls may each
        /// resolve one.
        /// </summary>
        private static IFeatureToggleManager _manager;

        /// <summary>
        /// returns the singleton instance of FeatureToggleManager.
        /// </summary>
        public static IFeatureToggleManager Current
        {
            // After the first successful resolve, later calls skip the service locator.
            get { return _manager ?? ResolveManager(); }
        }

        private static IFeatureToggleManager ResolveManager()
        {
            _manager = ServiceLocator.Current.GetInstance<IFeatureToggleManager>();
            return _manager;
        }
    }
}

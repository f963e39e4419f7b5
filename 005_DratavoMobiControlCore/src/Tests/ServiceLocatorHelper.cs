/*
 * Wraps the shared Unity container in one UnityServiceLocator and sets it as the global
 * ServiceLocator provider; later calls keep the first locator.
 */
using CommonServiceLocator;
using Unity;
using Dratavo.MobiControl.Core.BusinessLogic;

namespace Dratavo.MobiControl.Core.Tests
{
    public static class ServiceLocatorHelper
    {
        private static UnityServiceLocator _locator;
        public static void InitLocator()
        {
            if (_locator == null)
            {
                _locator = new UnityServiceLocator(UnityContainerManager.UnityContainer);
                ServiceLocator.SetLocatorProvider(() => _locator);
            }
        }


   
    }
}

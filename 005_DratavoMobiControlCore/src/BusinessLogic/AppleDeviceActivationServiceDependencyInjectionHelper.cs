/*
 * Registers the Apple device activation service and its client configurator in a Unity container.
 * Both use ContainerControlledLifetimeManager, so the container hands out one shared instance per
 * registration for its lifetime. It is called as an extension on the container, and a null
 * container throws ArgumentNullException.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic
{
    using System;
    using Unity;
    using Unity.Lifetime;
    using Dratavo.Integration.Apple.DeviceActivation.Configuration;
    using Dratavo.MobiControl.Core.Configuration;
    using Dratavo.MobiControl.Entities.Managers;

    public static class AppleDeviceActivationServiceDependencyInjectionHelper
    {
        public static void RegisterAppleDeviceActivationServiceFramework(this IUnityContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            container.RegisterType<IAppleDeviceActivationService, AppleDeviceActivationService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IDeviceActivationClientConfigurator, AppleDeviceActivationClientConfigurator>(new ContainerControlledLifetimeManager());
        }
    }
}

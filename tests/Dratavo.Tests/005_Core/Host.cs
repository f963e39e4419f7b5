using CommonServiceLocator;
using Dratavo.MobiControl.Core.BusinessLogic;
using Moq;
using Unity;

namespace Dratavo.Tests.P005
{
    /// <summary>
    /// What the management host does for Core: a Unity container holding the providers (here in-memory, backed by
    /// Moq set-ups over dictionaries) and the managers registered against their interfaces.
    /// </summary>
    internal sealed class Host
    {
        public Host()
        {
            Container = new UnityContainer();
        }

        public UnityContainer Container { get; private set; }

        /// <summary>
        /// Registers an in-memory provider of T; members the job does not use answer defaults.
        /// </summary>
        public Mock<T> Provide<T>(string name = null) where T : class
        {
            var mock = new Mock<T>();
            Container.RegisterInstance(name, mock.Object);
            return mock;
        }

        /// <summary>
        /// A new static container as UnityContainerManager gives it to the host, with ServiceLocator.Current
        /// answering from it again (other parts' tests point the locator elsewhere).
        /// </summary>
        public static UnityContainer ResetStaticContainer()
        {
            UnityContainerManager.ResetContainer();
            var container = UnityContainerManager.UnityContainer;
            var locator = new UnityServiceLocator(container);
            ServiceLocator.SetLocatorProvider(() => locator);
            return container;
        }

        public T Resolve<T>()
        {
            return Container.Resolve<T>();
        }
    }
}

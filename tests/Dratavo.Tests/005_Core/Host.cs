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

        public T Resolve<T>()
        {
            return Container.Resolve<T>();
        }
    }
}

using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Unity;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// IServiceLocator over a Unity container (the adapter the old Unity shipped; neither served package has it).
    /// Disposing it disposes the container.
    /// </summary>
    public sealed class UnityServiceLocator : ServiceLocatorImplBase, IDisposable
    {
        private IUnityContainer _container;

        public UnityServiceLocator(IUnityContainer container)
        {
            _container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            return _container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return _container.ResolveAll(serviceType);
        }

        public void Dispose()
        {
            if (_container != null)
            {
                _container.Dispose();
                _container = null;
            }
        }
    }
}

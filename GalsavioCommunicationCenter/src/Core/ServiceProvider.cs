using System;
using System.Collections.Generic;

namespace Galsavio.Communication.Center.Core
{
    /// <summary>
    /// Holds one service object per interface type; Resolve throws for a type never added.
    /// </summary>
    public sealed class ServiceProvider
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public void Add(Type serviceType, object service)
        {
            _services[serviceType] = service;
        }

        public T Resolve<T>()
        {
            return (T)_services[typeof(T)];
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.ChangeTracking;
using Dratavo.MobiControl.Security.Model;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.Contexts
{
    /// <summary>
    /// Represents a WCF service context.
    /// </summary>
    /// <remarks>
    /// <para>
    /// W/WCF this object is available through callback operation Instance context. It remains unchanged during entire "session", which can be seen as creation & dispose.
    /// If something is stored and updated into it during the "session", it is retained all the time. It is used to make context available, or in case of MobiControl to
    /// cache security context and unit of work between method calls.
    /// </para>
    /// </remarks>
    public abstract class Context : IExtension<OperationContext>, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Context"/> class.
        /// </summary>
        protected Context()
        {
            // Identity maps are keyed by entity type, one map per type for the life of this
            // context.
            _identityMaps = new Dictionary<Type, object>();
            // The bag holds only non-null values; assigning null removes the key instead of
            // storing null.
            _bag = new Dictionary<string, object>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the current context.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Context Current
        {
            get
            {
                // Inside a WCF operation the context comes from the operation's extensions;
                // outside one it falls back to the per-thread field, so code on the same thread
                // outside WCF sees only what was set there.
                if (OperationContext.Current != null)
                {
                    // Returns null when no Context extension has been attached to this operation.
                    return OperationContext.Current.Extensions.Find<Context>();
                }

                return _threadStaticContext;
            }
        }

        /// <summary>
        /// Gets the current context.
        /// </summary>
        /// <exception cref="InvalidOperationException">The context is not yet assigned.</exception>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Context EnsuredCurrent
        {
            get
            {
                var context = Context.Current;
                if (context == null)
                {
                    throw new InvalidOperationException("The context is not assigned.");
                }

                return context;
            }
        }

        /// <summary>
        /// Always 1; no per-customer value is read here.
        /// </summary>
        public int CustomerId { get { return 1; } }

        /// <summary>
        /// Gets or sets the value of a context item.
        /// </summary>
        /// <param name="key">The key.</param>
        public object this[string key]
        {
            get
            {
                object value;
                // A missing key reads as null, the same as a key removed by assigning null.
                return _bag.TryGetValue(key, out value) ? value : null;
            }

            set
            {
                // Null is never stored, so a null read always means the key is absent.
                if (value != null)
                {
                    _bag[key] = value;
                }
                else
                {
                    if (_bag.ContainsKey(key))
                    {
                        _bag.Remove(key);
                    }
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Ensures that context is available.
        /// </summary>
        /// <exception cref="InvalidOperationException">Throws when context is not available.</exception>
        public static void EnsureAvailable()
        {
            var context = Context.Current;
            if (context == null)
            {
                throw new InvalidOperationException("The context is not assigned.");
            }
        }

        public IIdentityMap<T> GetIdentityMap<T>() where T : class, IIdentifiable
        {
            // The lock makes lookup-and-create atomic, so concurrent callers for the same type get
            // the same map instance.
            lock (_identityMaps)
            {
                // The cast assumes the entry for typeof(T) was created by this method, since only
                // this method writes to the dictionary.
                return (IIdentityMap<T>)_identityMaps.GetOrCreateValue(typeof(T), type => IdentityMapFactory.CreateMap<T>());
            }
        }

        #endregion Methods

        #region IExtension<OperationContext> Members

        /// <summary>
        /// Attach and Detach do nothing; the context keeps no reference to its owning
        /// OperationContext.
        /// </summary>
        void IExtension<OperationContext>.Attach(OperationContext owner)
        {
        }

        void IExtension<OperationContext>.Detach(OperationContext owner)
        {
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Member Data

        [ThreadStatic]
        private static Context _threadStaticContext;
        private readonly Dictionary<Type, object> _identityMaps;
        private readonly Dictionary<string, object> _bag;
        #endregion Member Data

        #region Internal Methods

        internal static void SetCurrent(Context value)
        {
            var current = Context.Current;
            // Setting the same instance again, including null over null, is a no-op.
            if (current == value)
            {
                return;
            }
            // Replacing one live context with another is refused; the current one must be cleared
            // with null first.
            if (current != null && value != null)
            {
                throw new InvalidOperationException("The context is already assigned.");
            }

            // With no operation context, only the thread-static field is touched and WCF
            // extensions are left alone.
            if (OperationContext.Current == null)
            {
                // It's not a service
                _threadStaticContext = value;
                return;
            }

            if (value == null)
            {
                // Clearing removes whichever context is currently attached, not the argument,
                // because the argument is null here.
                OperationContext.Current.Extensions.Remove(current);
            }
            else
            {
                OperationContext.Current.Extensions.Add(value);
            }
        }

        #endregion Internal Methods

        #region Protected Methods

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing always clears the current context, even when this instance is not the
                // current one.
                Context.SetCurrent(null);
                SecurityContext.Current = null; //for some reason needed
            }
        }

        #endregion

        #endregion Protected Methods
    }
}

using System;

using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    /// <summary>
    /// Encapsulates the runtime environment necessary for licensing.
    /// </summary>
    internal sealed class ProductEnvironment : IProductEnvironment
    {
        /// <summary>
        /// Gets the installation identifier.
        /// </summary>
        public Guid InstallationId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the product major version.
        /// </summary>
        public Int32 MajorVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the product version.
        /// </summary>
        public String ProductVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the product version returned to the system. Usually the full product version.
        /// </summary>
        public String SystemVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Gets today.
        /// </summary>
        public DateTime Today
        {
            // Local time at each read, not a fixed value; expiry checks use it.
            get
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Gets the release date.
        /// </summary>
        public DateTime ReleaseDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the manual activation link.
        /// </summary>
        public Uri ManualActivationLink
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the product.
        /// </summary>
        public ProductCode ProductCode
        {
            get;
            set;
        }
        
        /// <summary>
        /// Identifier that guarantees the uniqueness of the current activation within current concurrent threads.
        /// </summary>
        public int ApplicationInstanceId
        {
            get;
            set;
        }
    }
}

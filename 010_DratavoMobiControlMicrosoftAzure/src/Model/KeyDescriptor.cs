namespace Dratavo.MobiControl.Microsoft.Azure.Model
{
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Specifies key descriptor.
    /// </summary>
    public class KeyDescriptor : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyDescriptor"/> class with the specified service type, key type and key data.
        /// </summary>
        /// <param name="serviceType">The type of the service.</param>
        /// <param name="use">Key type to be used.</param>
        /// <param name="keyData">The key data.</param>
        public KeyDescriptor(ServiceType serviceType, KeyType use, string keyData)
            : this(0, serviceType, use, keyData)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyDescriptor"/> class with the specified id, service type, key type and key data.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="serviceType">The type of the service.</param>
        /// <param name="use">type to be used.</param>
        /// <param name="keyData">The key data.</param>
        internal KeyDescriptor(int id, ServiceType serviceType, KeyType use, string keyData)
        {
            // Id 0 from the public constructor means no id has been assigned yet. All four values
            // are fixed after construction apart from that one assignment.
            Id = id;
            ServiceType = serviceType;
            Use = use;
            KeyData = keyData;
        }

        /// <summary>
        /// Id.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Type of the service use to define a base service or certificate.
        /// </summary>
        public ServiceType ServiceType { get; private set; }

        /// <summary>
        /// Declare the type of the use.
        /// </summary>
        public KeyType Use { get; private set; }

        /// <summary>
        /// Key data.
        /// </summary>
        public string KeyData { get; private set; }

        /// <summary>
        /// Explicit implementation, reachable only through IIdentityAssignable. It rejects ids of
        /// zero or below and a second assignment. Unlike the other entities, its error message
        /// names no field, so the key cannot be identified from it.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new System.ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id");
            }

            Id = id;
        }
    }
}

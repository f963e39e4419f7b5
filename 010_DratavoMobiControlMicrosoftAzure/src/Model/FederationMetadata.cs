namespace Dratavo.MobiControl.Microsoft.Azure.Model
{
    using System.Collections.Generic;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Represents a Federation Metadata Document as specified in the WS-Federation v1.2 Specification.
    /// </summary>
    public class FederationMetadata : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FederationMetadata"/> class with the specified metadata entityId and the keys.
        /// </summary>
        /// <param name="metadataEntityId">The Metadata EntityId.</param>
        /// <param name="keys">The keys.</param>
        public FederationMetadata(string metadataEntityId, ICollection<KeyDescriptor> keys)
            : this(0, metadataEntityId, keys, System.DateTime.UtcNow)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FederationMetadata"/> class with the specified metadata entityId and the keys.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="metadataEntityId">The Metadata EntityId.</param>
        /// <param name="keys">The keys.</param>
        /// <param name="creationTime">The creation time.</param>
        internal FederationMetadata(int id, string metadataEntityId, IEnumerable<KeyDescriptor> keys, System.DateTime creationTime)
        {
            // Keys keeps the caller's collection reference rather than a copy, so later changes to
            // that collection show through this instance.
            Keys = keys;
            MetadataEntityId = metadataEntityId;
            Id = id;
            // The public constructor stamps DateTime.UtcNow and Id 0. This constructor takes both
            // exactly as given.
            CreationTime = creationTime;
        }

        /// <summary>
        /// Id.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Keys.
        /// </summary>
        public IEnumerable<KeyDescriptor> Keys { get; set; }

        /// <summary>
        /// MetadataEntityId.
        /// </summary>
        public string MetadataEntityId { get; private set; }

        /// <summary>
        /// CreationTime.
        /// </summary>
        public System.DateTime CreationTime { get; private set; }

        /// <summary>
        /// Explicit implementation, so it can only be called through IIdentityAssignable. Id is set
        /// once: zero or negative input is rejected, and so is a second call once Id is above zero.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new System.ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Metadata Entity Id '{0}' already has one.", MetadataEntityId);
            }

            Id = id;
        }
    }
}

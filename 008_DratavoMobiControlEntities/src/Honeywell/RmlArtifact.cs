/*
 * Models one RML artifact: a type, a subject endpoint and a property collection whose first entry
 * serves as the main property. Public constructors build writable artifacts with no properties.
 * The internal constructor validates every input and uses CloneIfNeeded to decide whether the
 * subject must be copied to match the artifact's read-only state. Clone re-enters that
 * constructor, so copies get the same checks. Equality compares type, subject and the full
 * property collection, while hashing uses only type, subject and main property.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Represents an artifact in Rugged Messaging Language.
    /// </summary>
    [Serializable]
    public sealed class RmlArtifact : ICloneable, IEquatable<RmlArtifact>
    {
        #region Construction

        /// <summary>
        /// Builds a writable artifact with no properties whose subject is a new writable endpoint
        /// for the given stack layer.
        /// </summary>
        public RmlArtifact(RmlArtifactType artifactType, RemStackLayer subjectStackLayer)
            : this(false, artifactType, new RmlEndpoint(subjectStackLayer), Enumerable.Empty<RmlProperty>())
        {
        }

        /// <summary>
        /// Defaults the subject's stack layer to Server.
        /// </summary>
        public RmlArtifact(RmlArtifactType artifactType)
            : this(artifactType, RemStackLayer.Server)
        {
        }

        internal RmlArtifact(
            bool isReadOnly, RmlArtifactType artifactType, RmlEndpoint subject, IEnumerable<RmlProperty> properties)
        {
            // An undefined value, such as an integer cast to RmlArtifactType that has no matching
            // member, throws InvalidEnumArgumentException before any state is set.
            if (!Enum.IsDefined(typeof(RmlArtifactType), artifactType))
            {
                throw new InvalidEnumArgumentException("artifactType", (int) artifactType, typeof(RmlArtifactType));
            }

            if (subject == null)
            {
                throw new ArgumentNullException("subject");
            }

            if (properties == null)
            {
                throw new ArgumentNullException("properties");
            }

            // A single null entry rejects the whole call with ArgumentException.
            if (properties.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", "properties");
            }

            IsReadOnly = isReadOnly;
            ArtifactType = artifactType;
            // As in RmlMessage, the subject is cloned when its read-only state differs.
            Subject = subject.CloneIfNeeded(isReadOnly);
            // The collection gets a null first argument and the artifact's read-only flag, whereas
            // RmlProperty passes itself when it builds its nouns collection.
            Properties = new RmlPropertyCollection(null, isReadOnly, properties);
        }

        #endregion
        #region Properties

        public bool IsReadOnly { get; private set; }

        public RmlArtifactType ArtifactType { get; private set; }

        public RmlEndpoint Subject { get; private set; }

        /// <summary>
        /// Gets the main property, which is the first property in the properties collection.
        /// </summary>
        public RmlProperty MainProperty
        {
            [DebuggerNonUserCode]
            get
            {
                // Returns null when the collection is empty, and ToString and GetHashCode pass
                // that null on, so callers must allow for a missing main property.
                return Properties.FirstOrDefault();
            }
        }

        public RmlPropertyCollection Properties { get; private set; }

        #endregion
        #region Comparison

        public override bool Equals(object obj)
        {
            return Equals(obj as RmlArtifact);
        }

        public override int GetHashCode()
        {
            // XORs the hashes of type, subject and first property only; properties after the first
            // do not affect the hash.
            return ArtifactType.GetHashCodeSafely() ^ Subject.GetHashCodeSafely() ^ MainProperty.GetHashCodeSafely();
        }

        public override string ToString()
        {
            return
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}. ArtifactType = {1}, Subject = {2}, MainProperty = {{{3}}}",
                    GetType().Name,
                    ArtifactType,
                    Subject.ToShortString(),
                    MainProperty);
        }

        #endregion
        #region Operations

        public RmlArtifact Clone(bool? readOnly)
        {
            // A null readOnly keeps the current state; the constructor then copies the subject
            // only if that state changes.
            return new RmlArtifact(readOnly.GetValueOrDefault(IsReadOnly), ArtifactType, Subject, Properties);
        }

        public RmlArtifact Clone()
        {
            return Clone(null);
        }

        #endregion
        #region Explicit Interface Implementation (ICloneable)

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion
        #region IEquatable<RmlArtifact> Members

        public bool Equals(RmlArtifact other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Subject comparison goes through RmlEndpoint.Equals, so stack layer, model and serial
            // number must all match.
            return
                ArtifactType == other.ArtifactType &&
                EqualityComparer<RmlEndpoint>.Default.Equals(Subject, other.Subject) &&
                Properties.CollectionsEqual(other.Properties);
        }

        #endregion
    }
}

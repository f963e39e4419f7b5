/*
 * Models an RML message made of a namespace, a timestamp, origin and destination endpoints and a
 * list of artifacts, either writable or frozen. The internal constructor validates all inputs and,
 * via CloneIfNeeded, brings each endpoint and artifact to the message's read-only state, wrapping
 * the list read-only for frozen messages. Setters go through EnsureNotReadOnly, and Clone(bool?)
 * is the way to obtain a message in the other state. Equals compares all five parts, while hashing
 * uses the timestamp, the endpoints and the artifact count.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Represents a message from the Rugged Messaging Language.
    /// </summary>
    [Serializable]
    public sealed class RmlMessage : ICloneable, IEquatable<RmlMessage>
    {
        #region Construction

        /// <summary>
        /// Stamps the message with the current local time and the default namespace, with writable
        /// endpoints for the two layers and no artifacts.
        /// </summary>
        public RmlMessage(RemStackLayer originStackLayer, RemStackLayer destinationStackLayer)
            : this(
                false,
                RmlConstants.DefaultMessageNamespace,
                DateTimeOffset.Now,
                new RmlEndpoint(originStackLayer),
                new RmlEndpoint(destinationStackLayer),
                Enumerable.Empty<RmlArtifact>())
        {
        }

        internal RmlMessage(
            bool isReadOnly,
            string @namespace,
            DateTimeOffset dateTime,
            RmlEndpoint origin,
            RmlEndpoint destination,
            IEnumerable<RmlArtifact> artifacts)
        {
            if (string.IsNullOrWhiteSpace(@namespace))
            {
                throw new ArgumentException(
                    "The value can be neither empty or whitespace-only string nor null.", "namespace");
            }

            if (origin == null)
            {
                throw new ArgumentNullException("origin");
            }

            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }

            if (artifacts == null)
            {
                throw new ArgumentNullException("artifacts");
            }

            // Any null artifact rejects the call before any field is assigned.
            if (artifacts.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", "artifacts");
            }

            IsReadOnly = isReadOnly;

            // Stored as given, without the trimming that the Namespace setter applies, so " v1 "
            // survives here but not through the setter.
            _namespace = @namespace;
            _dateTime = dateTime;

            // Endpoints are cloned whenever their read-only state differs from this message's, so
            // a frozen message never shares a mutable endpoint and a writable one never keeps a
            // frozen endpoint.
            Origin = origin.CloneIfNeeded(isReadOnly);
            Destination = destination.CloneIfNeeded(isReadOnly);

            // ReSharper disable PossibleMultipleEnumeration
            var novelArtifacts = artifacts.Select(item => item.CloneIfNeeded(isReadOnly)).ToList();

            // ToList copies the sequence, so later changes to the caller's collection do not reach
            // the message; a frozen message wraps the copy with AsReadOnly, whose Add and Remove
            // throw NotSupportedException, while a writable one exposes the List itself.
            Artifacts = !isReadOnly ? (IList<RmlArtifact>)novelArtifacts : novelArtifacts.AsReadOnly();
            // ReSharper restore PossibleMultipleEnumeration
        }

        #endregion
        #region Properties

        public bool IsReadOnly { get; private set; }

        private string _namespace;

        public string Namespace
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _namespace;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // Validation runs before the read-only check, so a blank value throws
                // ArgumentException even on a frozen message.
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException(
                        "The value can be neither empty or whitespace-only string nor null.", "value");
                }

                EnsureNotReadOnly();

                // Trimmed, so " v3.0.5 " is stored as "v3.0.5".
                _namespace = value.Trim();
            }
        }

        private DateTimeOffset _dateTime;

        /// <summary>
        /// Creation time of this RmlMessage object.
        /// </summary>
        public DateTimeOffset DateTime
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _dateTime;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EnsureNotReadOnly();

                _dateTime = value;
            }
        }

        /// <summary>
        /// Returns the RML formatted <see cref="DateTime"/> property value in string representation.
        /// </summary>
        /// <returns>A string that contains the RML formatted <see cref="DateTime"/> property value.</returns>
        public string RmlFormattedDateTime
        {
            [DebuggerNonUserCode]
            get
            {
                // Formatted on every read from the current DateTime, so a change made through the
                // setter shows up at once.
                return GetRmlDateTimeString(DateTime);
            }
        }

        public RmlEndpoint Origin { get; private set; }

        public RmlEndpoint Destination { get; private set; }

        /// <summary>
        /// Gets the collection of artifacts which the message contains.
        /// </summary>
        public IList<RmlArtifact> Artifacts { get; private set; }

        #endregion
        #region Comparison

        public override bool Equals(object obj)
        {
            return Equals(obj as RmlMessage);
        }

        public override int GetHashCode()
        {
            // The namespace is left out of the hash, which is allowed because equal messages still
            // have equal timestamps, endpoints and artifact counts.
            return DateTime.GetHashCodeSafely() ^ Origin.GetHashCodeSafely() ^ Destination.GetHashCodeSafely() ^
                   Artifacts.Count.GetHashCodeSafely();
        }

        public override string ToString()
        {
            var result = new StringBuilder();

            result.AppendFormat(CultureInfo.InvariantCulture, "{0}. ", GetType().Name);

            // Only a lone artifact is described, by its type and, when it has one, its main
            // property's name; otherwise the count at the end is all that appears.
            if (Artifacts.Count == 1)
            {
                var artifact = Artifacts.Single();
                var mainProperty = artifact.MainProperty;

                result.AppendFormat(CultureInfo.InvariantCulture, "Artifact = {{Type = {0}", artifact.ArtifactType);

                if (mainProperty != null)
                {
                    result.AppendFormat(CultureInfo.InvariantCulture, ", Name = {0}", mainProperty.Name.ToUIString());
                }

                result.Append("}, ");
            }

            result.AppendFormat(
                CultureInfo.InvariantCulture,
                "Origin = {0}, Destination = {1}, DateTime = {{{2}}}",
                Origin.ToShortString(),
                Destination.ToShortString(),
                DateTime.ToFixedString());

            result.AppendFormat(CultureInfo.InvariantCulture, ", Artifacts.Count = {0}", Artifacts.Count);

            return result.ToString();
        }

        #endregion
        #region Operations

        /// <summary>
        /// Passes the current endpoints and artifacts; the constructor clones those whose
        /// read-only state differs from the clone's.
        /// </summary>
        public RmlMessage Clone(bool? readOnly)
        {
            // The clone always gets its own artifact list, but when the read-only state is
            // unchanged it shares the same endpoint and artifact instances, so changing a shared
            // writable endpoint affects both messages.
            return
                new RmlMessage(
                    readOnly.GetValueOrDefault(IsReadOnly),
                    Namespace,
                    DateTime,
                    Origin,
                    Destination,
                    Artifacts);
        }

        public RmlMessage Clone()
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
        #region IEquatable<RmlMessage> Members

        public bool Equals(RmlMessage other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // DateTimeOffset == compares instants, so the same moment in different offsets
            // matches; namespaces compare case-sensitively, and read-only state is ignored.
            return
                RmlConstants.Comparer.MessageNamespaceComparer.Equals(_namespace, other._namespace) &&
                _dateTime == other._dateTime &&
                EqualityComparer<RmlEndpoint>.Default.Equals(Origin, other.Origin) &&
                EqualityComparer<RmlEndpoint>.Default.Equals(Destination, other.Destination) &&
                Artifacts.CollectionsEqual(other.Artifacts);
        }

        #endregion
        #region Implementation

        [DebuggerNonUserCode]
        private static string GetRmlDateTimeString(DateTimeOffset value)
        {
            // Produces year-month-day, a literal T, 24-hour time to whole seconds and the offset
            // with a colon, such as +02:00; quoted separators keep culture settings from replacing
            // them.
            return value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz", CultureInfo.InvariantCulture);
        }

        private void EnsureNotReadOnly()
        {
            // Shared by every setter; the type's full name in the message shows which class
            // refused the change.
            if (IsReadOnly)
            {
                throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "The '{0}' instance cannot be modified as it is read-only.",
                        GetType().FullName));
            }
        }

        #endregion
    }
}

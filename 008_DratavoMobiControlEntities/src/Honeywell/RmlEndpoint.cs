/*
 * Describes one end of an RML exchange by stack layer, model and serial number, with an optional
 * read-only mode. Strings are trimmed on entry in both the constructor and the setters. Each
 * setter first calls EnsureNotReadOnly, which throws once the instance is frozen. Read-only state
 * can only change by building a new instance through Clone(bool?), which RmlMessage and
 * RmlArtifact rely on through CloneIfNeeded. Equality and hashing use the three trimmed values, so
 * equal endpoints hash alike.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Represents an endpoint of communication - basically, an origin or a destination of a message.
    /// </summary>
    [Serializable]
    public sealed class RmlEndpoint : ICloneable, IEquatable<RmlEndpoint>
    {
        #region Construction

        /// <summary>
        /// Public instances start writable, with no model and no serial number.
        /// </summary>
        public RmlEndpoint(RemStackLayer stackLayer)
            : this(false, stackLayer, null, null)
        {
        }

        internal RmlEndpoint(bool isReadOnly, RemStackLayer stackLayer, string model, string serialNumber)
        {
            // An undefined layer throws, and the exception reports the layer's integer value
            // obtained through Convert.ToInt32.
            if (!Enum.IsDefined(typeof(RemStackLayer), stackLayer))
            {
                throw new InvalidEnumArgumentException(
                    "stackLayer",
                    Convert.ToInt32(stackLayer, CultureInfo.InvariantCulture),
                    typeof(RemStackLayer));
            }

            IsReadOnly = isReadOnly;

            _stackLayer = stackLayer;
            // Null stays null and other values are trimmed, so " A1 " is stored as "A1" and an
            // all-space string becomes empty, not null.
            _model = model == null ? null : model.Trim();
            _serialNumber = serialNumber == null ? null : serialNumber.Trim();
        }

        #endregion
        #region Properties

        public bool IsReadOnly { get; private set; }

        private RemStackLayer _stackLayer;

        public RemStackLayer StackLayer
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _stackLayer;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // Checked before assigning, so a read-only endpoint is left unchanged when this
                // throws.
                EnsureNotReadOnly();

                _stackLayer = value;
            }
        }

        private string _model;

        public string Model
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _model;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EnsureNotReadOnly();

                // Trimmed like the constructor input, which keeps stored models comparable with ==
                // in Equals.
                _model = value == null ? null : value.Trim();
            }
        }

        private string _serialNumber;

        public string SerialNumber
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _serialNumber;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EnsureNotReadOnly();

                _serialNumber = value == null ? null : value.Trim();
            }
        }

        #endregion
        #region Comparison

        public override bool Equals(object obj)
        {
            return Equals(obj as RmlEndpoint);
        }

        public override int GetHashCode()
        {
            // XORs the hashes of the same three fields that Equals compares, so equal endpoints
            // produce equal hashes.
            return _stackLayer.GetHashCodeSafely() ^ _model.GetHashCodeSafely() ^
                   _serialNumber.GetHashCodeSafely();
        }

        public override string ToString()
        {
            return
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}. StackLayer = {1}, Model = {2}, SerialNumber = {3}",
                    GetType().Name,
                    StackLayer,
                    Model.ToUIString(),
                    SerialNumber.ToUIString());
        }

        #endregion
        #region Operatoions

        public RmlEndpoint Clone(bool? readOnly)
        {
            // Values pass back through the constructor, which trims again; trimming an already
            // trimmed string changes nothing.
            return
                new RmlEndpoint(
                    readOnly.GetValueOrDefault(IsReadOnly),
                    StackLayer,
                    Model,
                    SerialNumber);
        }

        public RmlEndpoint Clone()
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

        #region IEquatable<RmlEndpoint> Members

        public bool Equals(RmlEndpoint other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // String == is ordinal and case-sensitive, so models "abc" and "ABC" differ;
            // IsReadOnly is not compared, so a frozen copy equals its writable source.
            return
                _stackLayer == other._stackLayer &&
                _model == other._model &&
                _serialNumber == other._serialNumber;
        }

        #endregion

        #region Implementation

        private void EnsureNotReadOnly()
        {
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

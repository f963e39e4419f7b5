/*
 * Helpers that let an owner adopt an RML object, returning either the same instance or a clone
 * made with the owner's read-only state. Each throws ArgumentNullException for a null value.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;

    /// <summary>
    /// Provides RML extensions.
    /// </summary>
    internal static class RmlExtensions
    {
        private const string NullString = "null";
        private const string DoubleQuote = "\"";

        #region RmlProperty Extensions

        internal static RmlProperty CloneIfNeeded(this RmlProperty value, bool ownerReadOnly)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Clones when the property already belongs to a collection, or when a read-only owner
            // receives a writable property; a read-only property with no Owner given to a writable
            // owner is reused as is, unlike endpoints and artifacts.
            return (value.Owner != null || (ownerReadOnly && !value.IsReadOnly)) ? value.Clone(ownerReadOnly) : value;
        }

        #endregion

        #region RmlEndpoint Extensions

        internal static RmlEndpoint CloneIfNeeded(this RmlEndpoint value, bool ownerReadOnly)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // A writable owner reuses the instance unless it is frozen; a read-only owner needs a
            // frozen copy unless it already is one.
            return (ownerReadOnly != value.IsReadOnly) ? value.Clone(ownerReadOnly) : value;
        }

        #endregion

        #region RmlArtifact Extensions

        internal static RmlArtifact CloneIfNeeded(this RmlArtifact value, bool ownerReadOnly)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Same rule as for endpoints: clone only when the read-only states differ.
            return (ownerReadOnly != value.IsReadOnly) ? value.Clone(ownerReadOnly) : value;
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Communication
{
    /// <summary>
    /// Conversation ID.
    /// </summary>
    [Serializable]
    public sealed class ConversationId : IEquatable<ConversationId>
    {
        /// <summary>
        /// Ordinal comparison is case-sensitive and independent of culture, and equality and
        /// hashing both use it so they stay consistent.
        /// </summary>
        private static readonly StringComparer InternalComparer = StringComparer.Ordinal;
        private static readonly ConversationId EmptyField = new ConversationId(string.Empty);

        /// <summary>
        /// Appearance of an object if it's not specified at the outside.
        /// </summary>
        public static ConversationId Empty
        {
            [DebuggerStepThrough]
            get
            {
                return EmptyField;
            }
        }

        /// <summary>
        /// Gets the target conversation ID.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// Equality operator.
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand.</param>
        /// <returns>
        /// The result of operator.
        /// </returns>
        public static bool operator ==(ConversationId left, ConversationId right)
        {
            // The default comparer handles null on either side before it calls Equals.
            return EqualityComparer<ConversationId>.Default.Equals(left, right);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(ConversationId left, ConversationId right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Creates a new conversation ID.
        /// </summary>
        /// <returns>
        /// An instance of a <see cref="ConversationId"/> class.
        /// </returns>
        [DebuggerNonUserCode]
        public static ConversationId CreateNew()
        {
            // The id length is twice the minimum part size and is generated in numeric mode with
            // fallback.
            var id = DratavoHelper.GenerateIdString(DratavoHelper.MinimumGeneratedIdPartSize*2,
                IdGenerationModes.Numeric|IdGenerationModes.Fallback);
            return new ConversationId(id);
        }

        /// <summary>
        /// Creates a conversation ID based on a specified value.
        /// </summary>
        /// <param name="value">Specified value.</param>
        /// <returns>
        /// An instance of a <see cref="ConversationId"/> class.
        /// </returns>
        [DebuggerNonUserCode]
        public static ConversationId FromExisting(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            return new ConversationId(value);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as ConversationId);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Value is never null because the constructor rejects null.
            return InternalComparer.GetHashCode(Value);
        }

        /// <summary>
        /// Returns a string that represents this instance.
        /// </summary>
        /// <returns>
        /// A string that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return Value;
        }

        /// <summary>
        /// Creates a conversation ID based on a specified value.
        /// </summary>
        /// <param name="value">Specified value.</param>
        /// <returns>
        /// An instance of a <see cref="ConversationId"/> class.
        /// </returns>
        private ConversationId(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Trailing whitespace is trimmed, so "abc " and "abc" give equal ids; leading
            // whitespace is kept.
            this.Value = value.TrimEnd();
        }

        #region IEquatable<ConversationId> Members

        public bool Equals(ConversationId other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            return InternalComparer.Equals(other.Value, this.Value);
        }
        #endregion
    }
}

using System;

namespace Dratavo.Utilities
{
    /// <summary>
    /// Base of value-like objects: equal when of the same type and <see cref="EqualsInternal"/> says so.
    /// </summary>
    [Serializable]
    public abstract class EquatableObjectBase : IEquatable<EquatableObjectBase>
    {
        /// <summary>Compares with another instance of exactly the same type (never null).</summary>
        protected abstract bool EqualsInternal(EquatableObjectBase other);

        protected abstract int GetHashCodeInternal();

        public bool Equals(EquatableObjectBase other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return !ReferenceEquals(other, null) && other.GetType() == GetType() && EqualsInternal(other);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EquatableObjectBase);
        }

        public override int GetHashCode()
        {
            return GetHashCodeInternal();
        }

        public static bool operator ==(EquatableObjectBase left, EquatableObjectBase right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EquatableObjectBase left, EquatableObjectBase right)
        {
            return !(left == right);
        }
    }
}

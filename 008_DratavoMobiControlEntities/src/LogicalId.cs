namespace Dratavo.MobiControl.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using Dratavo.Utilities.Extensions;
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Represents a hierarchical logical identifier.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(LogicalIdTypeConverter))]
    public struct LogicalId : IEquatable<LogicalId>
    {
        /// <summary>
        /// Defines the length of a single component inside a logical identifier string.
        /// </summary>
        public const int ComponentLength = 10;

        /// <summary>
        /// Defines the length of a single component inside a logical identifier string, including the component separator.
        /// </summary>
        public const int FullComponentLength = ComponentLength + 1;

        /// <summary>
        /// Defines the maximum level of the logical id.
        /// </summary>
        public const int MaxLevel = (MaxLength + 1) / FullComponentLength;

        /// <summary>
        /// Defines the maximum possible number of characters in a logical identifier.
        /// </summary>
        public const int MaxLength = 219;

        /// <summary>
        /// Components are joined with this separator, so a full string of n components is n *
        /// FullComponentLength - 1 characters long.
        /// </summary>
        private const string ComponentSeparator = ".";

        /// <summary>
        /// Null stands for the root; a non-null array never ends in zero and never contains zero
        /// once built through the internal constructor.
        /// </summary>
        private readonly int[] _components;

        /// <summary>
        /// Cached result of ToString(); it is rebuilt after deserialization because it is not
        /// serialized.
        /// </summary>
        [NonSerialized]
        private string _asString;

        /// <summary>
        /// Used by CreateFilter to replace an all-zero component, making "no component" sort after
        /// every real child value.
        /// </summary>
        private static readonly string MaxComponent = int.MaxValue.ToString(CultureInfo.InvariantCulture);

        private static readonly LogicalId _root = new LogicalId((int[])null);

        private static readonly string _emptyComponent = new string('0', ComponentLength);

        /// <summary>
        /// Yields "{0:0000000000}", which left-pads each component with zeros to ComponentLength
        /// digits.
        /// </summary>
        private static readonly string _componentFormat = string.Format(CultureInfo.InvariantCulture, "{{0:{0}}}", new string('0', ComponentLength));

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalId"/> structure.
        /// </summary>
        /// <param name="parent">The parent identifier.</param>
        /// <param name="uniqueId">The unique value of new child at the next position.
        /// It will be replaced in the actual identifier by the unique value of the next non-zero value in a descendant group.</param>
        public LogicalId(LogicalId parent, int uniqueId)
        {
            // With MaxLength 219 and FullComponentLength 11, MaxLevel is (219 + 1) / 11 = 20, so a
            // level-20 parent cannot take another component.
            if (parent.Level >= MaxLevel)
            {
                throw new ArgumentException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "The given parent ID {{{0}}} has the maximum possible levels ({1}) and therefore cannot have children.",
                        parent,
                        MaxLevel),
                    "parent");
            }

            // Zero is allowed here, but a zero component is rejected if the array later passes
            // through the internal constructor.
            if (uniqueId < 0)
            {
                throw new ArgumentOutOfRangeException("uniqueId", uniqueId, "The value cannot be negative.");
            }

            _asString = null;

            // The child copies the parent's components and appends uniqueId, giving a level one
            // deeper than the parent.
            _components = new int[parent.Level + 1];
            if (parent._components != null)
            {
                Array.Copy(parent._components, _components, parent.Level);
            }

            _components[parent.Level] = uniqueId;
        }
        
        /// <summary>
        /// Trailing zeros are trimmed, so [5, 7, 0, 0] becomes [5, 7] and an all-zero or empty
        /// array becomes the root.
        /// </summary>
        internal LogicalId(int[] components)
        {
            if (components != null && components.Length > MaxLevel)
            {
                throw new ArgumentException("The specified value contains more levels than allowed.", "components");
            }

            _asString = null;

            if (components == null)
            {
                _components = null;
                return;
            }

            //trim trailing empty components
            var length = components.Length;
            var count = length;
            while (--count >= 0)
            {
                if (components[count] != 0)
                {
                    break;
                }
            }

            // The input array is kept as it is when nothing was trimmed, so later changes to it by
            // the caller would show through.
            _components = count < 0 ? null : count + 1 == length ? components : components.Take(count + 1).ToArray();

            // A zero before the last non-zero component, such as [5, 0, 7], would leave a hole in
            // the hierarchy and is rejected.
            if (_components != null && _components.Contains(0))
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture, "The {0} components contain invalid data.", typeof(LogicalId).Name),
                    "components");
            }
        }

        /// <summary>
        /// Gets the identifier of the root node.
        /// </summary>
        /// <value>The identifier of the root node.</value>
        public static LogicalId Root
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _root;
            }
        }

        /// <summary>
        /// Gets the biggest possible child of the current logical identifier.
        /// </summary>
        /// <value>The biggest possible child of the current logical identifier.</value>
        /// <remarks>
        /// If the current logical identifier is already at its maximum possible level, it will return the current value.
        /// </remarks>
        public LogicalId LastChild
        {
            // For parent [3] this gives [3, int.MaxValue], the upper bound of any child under that
            // parent.
            get
            {
                if (Level == MaxLevel)
                {
                    return this;
                }

                var components = new int[Level + 1];
                if (_components != null)
                {
                    Array.Copy(_components, components, Level);
                }

                components[Level] = int.MaxValue;
                return new LogicalId(components);
            }
        }

        /// <summary>
        /// Gets the level of the logical identifier.
        /// </summary>
        /// <value>The level of the logical id.</value>
        /// <remarks>
        /// When the level is zero, it represents the root group.
        /// </remarks>
        public int Level
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _components != null ? _components.Length : 0;
            }
        }

        /// <summary>
        /// Gets the parent identifier of the current logical identifier.
        /// </summary>
        public LogicalId? Parent
        {
            get
            {
                var level = Level;
                if (level <= 0)
                {
                    return null;
                }

                // A level-1 id has no components left after removing one, so the root is returned
                // instead of an empty array.
                if (level == 1)
                {
                    return _root;
                }

                var components = new int[level - 1];
                Array.Copy(_components, components, components.Length);

                return new LogicalId(components);
            }
        }

        /// <summary>
        /// Gets the unique value of the logical id segment.
        /// </summary>
        /// <value>The unique identifier of the logical id segment.</value>
        public int UniqueId
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // The root returns 0; any other id returns its deepest component.
                return _components != null ? _components.LastOrDefault() : 0;
            }
        }

        /// <summary>
        /// Indicates whether the <see cref="LogicalId"/> objects are equal.
        /// </summary>
        /// <param name="left">The <see cref="LogicalId"/> to the left of the comparison operator.</param>
        /// <param name="right">The <see cref="LogicalId"/> to the right of the comparison operator.</param>
        /// <returns><c>true</c> if the <paramref name="left"/> and <paramref name="right"/> are equal instances; otherwise <c>false</c>.</returns>
        public static bool operator ==(LogicalId left, LogicalId right)
        {
            return EqualityComparer<LogicalId>.Default.Equals(left, right);
        }

        /// <summary>
        /// Indicates whether the <see cref="LogicalId"/> objects are unequal.
        /// </summary>
        /// <param name="left">The <see cref="LogicalId"/> to the left of the comparison operator.</param>
        /// <param name="right">The <see cref="LogicalId"/> to the right of the comparison operator.</param>
        /// <returns><c>true</c> if the <paramref name="left"/> and <paramref name="right"/> are unequal instances; otherwise <c>false</c>.</returns>
        public static bool operator !=(LogicalId left, LogicalId right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Converts the specified logical id (which may or may not contain empty components) into a complete filter string.
        /// </summary>
        /// <param name="logicalId">An incomplete logical id filter.</param>
        /// <returns>A filter string in which every empty component is replaced by the maximum component value.</returns>
        public static string CreateFilter(string logicalId)
        {
            if (logicalId == null)
            {
                throw new ArgumentNullException("logicalId");
            }

            // Example: "0000000003.0000000000" becomes "0000000003.2147483647".
            return logicalId.Replace(_emptyComponent, MaxComponent);
        }

        /// <summary>
        /// Attempts to parse the value as a logical identifier.
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <param name="result">Indicates the result of the operation.</param>
        /// <returns><c>true</c> if the operation succeeded; otherwise <c>false</c>.</returns>
        public static bool TryParse(string value, out LogicalId result)
        {
            result = _root;
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            int remainder;
            // A valid string has length n * 11 - 1, so (length + 1) must divide evenly by 11;
            // "0000000003" gives n = 1 with remainder 0.
            var length = Math.DivRem(value.Length + 1, FullComponentLength, out remainder);
            if (remainder != 0 || value.Length > MaxLength)
            {
                return false;
            }

            var array = new int[length];
            for (var index = 0; index < array.Length; index++)
            {
                var component = value.Substring(index * FullComponentLength, ComponentLength);
                int componentValue;
                // NumberStyles.None rejects signs, spaces and separators, so only plain digits are
                // accepted.
                if (!int.TryParse(component, NumberStyles.None, CultureInfo.InvariantCulture, out componentValue) || componentValue < 0)
                {
                    return false;
                }

                // Once a zero component has been seen, length no longer equals array.Length, so
                // any later non-zero component makes the string invalid.
                if (componentValue != 0 && length != array.Length)
                {
                    return false;
                }

                // The first zero marks where the padding begins; only the components before it are
                // kept.
                if (componentValue == 0 && length == array.Length)
                {
                    length = index;
                }

                array[index] = componentValue;
            }

            if (length > 0)
            {
                Array.Resize(ref array, length);
            }
            else
            {
                // A string made only of zero components parses as the root.
                array = null;
            }

            result = new LogicalId(array);
            return true;
        }

        /// <summary>
        /// Converts the specified string to its structured logical identifier representation. A return value indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="value">A string containing a logical identifier to convert.</param>
        /// <returns>
        /// An instance of the logical identifier equivalent to the logical identifier contained in <paramref name="value"/> if the conversion succeeded, otherwise <c>null</c>.
        /// </returns>
        /// <remarks>
        /// This method does not throw any exception if the conversion fails.
        /// </remarks>
        public static LogicalId? TryParse(string value)
        {
            LogicalId result;
            // Returns null instead of throwing when the string is not a valid id.
            return TryParse(value, out result) ? result : null as LogicalId?;
        }

        /// <summary>
        /// Converts the specified string to its structured logical identifier representation.
        /// </summary>
        /// <param name="value">A string containing a logical identifier to convert.</param>
        /// <returns>A <see cref="LogicalId"/> instance equivalent to the logical identifier contained in <paramref name="value"/>.</returns>
        /// <exception cref="FormatException"><paramref name="value"/> is not in the correct format.</exception>
        public static LogicalId Parse(string value)
        {
            LogicalId result;
            if (!TryParse(value, out result))
            {
                throw new FormatException(
                    string.Format(CultureInfo.InvariantCulture, "The value {0} is not a valid logical identifier.", value.ToUIString()));
            }

            return result;
        }

        public override int GetHashCode()
        {
            // Ids that share only their last component hash the same; Equals still compares every
            // component.
            return UniqueId;
        }

        public override bool Equals(object obj)
        {
            return obj is LogicalId && Equals((LogicalId)obj);
        }

        /// <summary>
        /// Returns the string representation of the value of the instance.
        /// </summary>
        /// <returns>The string representation of the value of this instance.</returns>
        public override string ToString()
        {
            if (_asString == null)
            {
                // Always pads to MaxLevel components, so every id has the same fixed-length string
                // of 219 characters.
                _asString = ToString(MaxLevel);
            }

            return _asString;
        }

        public string ToString(int componentCount)
        {
            if (componentCount < 0)
            {
                throw new ArgumentOutOfRangeException("componentCount", componentCount, "The value must be non-negative.");
            }
            if (componentCount < Level)
            {
                throw new ArgumentException("The group count must at least equal the logical id's level.", "componentCount");
            }

            // The root still produces one zero component rather than an empty string.
            if (componentCount == 0)
            {
                componentCount = 1;
            }

            var b = new StringBuilder(componentCount * FullComponentLength - 1);
            for (var i = 0; i < componentCount; i++)
            {
                if (i > 0)
                {
                    b.Append(ComponentSeparator);
                }

                if (i < Level)
                {
                    b.AppendFormat(_componentFormat, _components[i]);
                }
                else
                {
                    b.Append(_emptyComponent);
                }
            }

            return b.ToString();
        }

        public string ToShortString()
        {
            if (Level == 0)
            {
                // The root is written as "0"; other ids are written as unpadded numbers, such as
                // "3.12".
                return "0";
            }

            return _components.Select(item => item.ToString(CultureInfo.InvariantCulture)).Join(ComponentSeparator);
        }

        public int[] GetComponents(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", count, "The value must be non-negative.");
            }

            // Returns a fresh array, so callers cannot change this id's components through it.
            if (count <= 0 || _components == null || _components.Length <= 0)
            {
                return new int[0];
            }

            // Asking for more components than exist returns only Level items.
            var copyCount = Math.Min(count, _components.Length);
            var result = new int[copyCount];
            Array.Copy(_components, result, copyCount);

            return result;
        }

        public int[] GetComponents()
        {
            return GetComponents(Level);
        }

        public bool IsChildOf(LogicalId potentialParent, bool immediate)
        {
            //everything below the root is a descendant of root
            if (potentialParent == _root)
            {
                return Level > 0 && (!immediate || Level == 1);
            }

            var potentialParentLevel = potentialParent.Level;
            if (potentialParent.Level < Level)
            {
                // With immediate, only ids exactly one level below qualify; otherwise any deeper
                // id whose leading components match.
                if (!immediate || potentialParentLevel + 1 == Level)
                {
                    return potentialParent.GetComponents(potentialParentLevel).CollectionsEqual(GetComponents(potentialParentLevel));
                }
            }

            return false;
        }

        public bool IsChildOf(string potentialParent, bool immediate)
        {
            return IsChildOf(Parse(potentialParent), immediate);
        }

        public bool IsParentOf(LogicalId potentialChild, bool immediate)
        {
            return potentialChild.IsChildOf(this, immediate);
        }

        public bool IsParentOf(string potentialChild, bool immediate)
        {
            return IsParentOf(Parse(potentialChild), immediate);
        }

        public bool Equals(LogicalId other)
        {
            // Catches two roots (both null) and copies that share the same array.
            if (ReferenceEquals(_components, other._components))
            {
                return true;
            }

            if (_components == null || other._components == null)
            {
                return false;
            }

            return _components.CollectionsEqual(other._components);
        }
    }
}

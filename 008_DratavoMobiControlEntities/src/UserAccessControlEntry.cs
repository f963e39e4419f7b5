/*
 * Immutable view and edit rights of one principal on one catalogue item, as a value type. Equality
 * compares all four fields. The | operator merges two entries for the same item by OR-ing each
 * right and keeps the left entry's principal. Merging entries with different catalogue numbers
 * throws.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public struct UserAccessControlEntry : IEquatable<UserAccessControlEntry>
    {
        /// <summary>
        /// Chaining to this() zeroes the backing fields first, which a struct constructor needs
        /// before it can assign auto-properties.
        /// </summary>
        public UserAccessControlEntry(int principalId, int catalogueNumber, bool canView, bool canEdit)
            : this()
        {
            PrincipalId = principalId;
            CatalogueNumber = catalogueNumber;
            CanEdit = canEdit;
            CanView = canView;
        }

        public int PrincipalId { get; private set; }

        public int CatalogueNumber { get; private set; }

        public bool CanView { get; private set; }

        public bool CanEdit { get; private set; }

        /// <summary>
        /// Delegates to BitwiseOr, so the same-item check and the left-hand principal rule apply
        /// here too.
        /// </summary>
        public static UserAccessControlEntry operator |(UserAccessControlEntry oneUserAccessControlEntry, UserAccessControlEntry anotherUserAccessControlEntry)
        {
            return oneUserAccessControlEntry.BitwiseOr(anotherUserAccessControlEntry);
        }

        /// <summary>
        /// Value equality; there is no null case because the operands are structs.
        /// </summary>
        public static bool operator ==(UserAccessControlEntry oneUserAccessControlEntry, UserAccessControlEntry anotherUserAccessControlEntry)
        {
            return oneUserAccessControlEntry.Equals(anotherUserAccessControlEntry);
        }

        public static bool operator !=(UserAccessControlEntry oneUserAccessControlEntry, UserAccessControlEntry anotherUserAccessControlEntry)
        {
            return !(oneUserAccessControlEntry == anotherUserAccessControlEntry);
        }

        public bool Equals(UserAccessControlEntry other)
        {
            return other.PrincipalId == PrincipalId &&
                   other.CatalogueNumber == CatalogueNumber &&
                   other.CanView.Equals(CanView) &&
                   other.CanEdit.Equals(CanEdit);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            // The exact type check means only a boxed entry of this struct can compare equal.
            if (obj.GetType() != typeof(UserAccessControlEntry))
            {
                return false;
            }

            return Equals((UserAccessControlEntry)obj);
        }

        /// <summary>
        /// Mixes the fields with a multiply-by-397 and xor pattern; the int arithmetic wraps on
        /// overflow unless the build turns on overflow checks. E.g. principal 1, item 2, view true,
        /// edit false: 1*397^2 = 399, 399*397^1 = 158402, 158402*397^0 = 62885594.
        /// </summary>
        public override int GetHashCode()
        {
            var result = PrincipalId;
            result = (result * 397) ^ CatalogueNumber;
            result = (result * 397) ^ CanView.GetHashCode();
            result = (result * 397) ^ CanEdit.GetHashCode();
            return result;
        }

        /// <summary>
        /// The principal id comes from this entry even if the other one differs; only the catalogue
        /// numbers must match. E.g. a view-only entry OR an edit-only entry for item 5 gives an
        /// entry with both rights.
        /// </summary>
        public UserAccessControlEntry BitwiseOr(UserAccessControlEntry anotherUserAccessControlEntry)
        {
            if (CatalogueNumber != anotherUserAccessControlEntry.CatalogueNumber)
            {
                throw new InvalidOperationException("Cannot OR rights to different items");
            }

            return new UserAccessControlEntry(
                PrincipalId,
                CatalogueNumber,
                CanView || anotherUserAccessControlEntry.CanView,
                CanEdit || anotherUserAccessControlEntry.CanEdit);
        }
    }
}

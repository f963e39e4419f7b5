/*
 * Abstract base for a product restriction, identified by Key and carrying a title and a
 * description. The public-facing constructor requires a key and a title, and leaves the id at 0
 * until AssignId sets it once. The other constructor rebuilds a stored restriction without checks.
 * Update copies the title and description from another restriction with the same key and reports
 * whether anything changed.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    public abstract class ProductRestriction : IIdentityAssignable
    {
        internal ProductRestriction(string key, string title, string description)
        {

            // Empty strings are rejected like nulls. The description may be null.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            if (string.IsNullOrEmpty(title))
            {
                throw new ArgumentNullException(nameof(title));
            }

            Key = key;
            Title = title;
            Description = description;
        }

        internal ProductRestriction(int id, string key, string title, string description)
        {
            Id = id;
            Key = key;
            Title = title;
            Description = description;
        }

        public int Id { get; private set; }
        public string Key { get; private set; }
        public string Title { get; private set; }
        public string Description { get; private set; }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException(@"Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Product restriction '{0}' already has one.", Key);
            }

            Id = id;
        }

        internal virtual bool Update(ProductRestriction productRestriction)
        {
            EnsureCanUpdate(productRestriction);

            // Returns false when nothing differs, letting callers skip saving. For example, with
            // the same title and a null description on both, nothing is changed.
            if (Title == productRestriction.Title && Description == productRestriction.Description)
            {
                return false;
            }
            Title = productRestriction.Title;
            Description = productRestriction.Description;
            return true;
        }

        /// <summary>
        /// Both methods are virtual, so derived restrictions can add checks here and update their
        /// own data in Update.
        /// </summary>
        protected virtual void EnsureCanUpdate(ProductRestriction productRestriction)
        {
            if (productRestriction == null)
            {
                throw new ArgumentNullException(nameof(productRestriction));
            }
            if (Key != productRestriction.Key)
            {
                throw new InternalLogicException("Cannot update. Product restriction key differ.");
            }
        }
    }
}

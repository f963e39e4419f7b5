using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ApprovedProductChange : Change<ApprovedProduct>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovedProductChange"/> class.
        /// </summary>
        /// <param name="approvedProductOldValue">The old value. Should be null for an added change.</param>
        /// <param name="approvedProductNewValue">The new value. Should be null for a removed change.</param>
        /// <param name="idChange">The id change.</param>
        public ApprovedProductChange(ApprovedProduct approvedProductOldValue,
            ApprovedProduct approvedProductNewValue, Change<System.Int32> idChange) :
            base(approvedProductOldValue, approvedProductNewValue, ChangeType.Update)
        {
            IdChange = idChange;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovedProductChange"/> class.
        /// Only for internal use.
        /// </summary>
        /// <param name="approvedProductOldValue">The old value. Should be null for an added change.</param>
        /// <param name="approvedProductNewValue">The new value. Should be null for a removed change.</param>
        /// <param name="changeType">Type of the change.</param>
        private ApprovedProductChange(ApprovedProduct approvedProductOldValue, ApprovedProduct approvedProductNewValue, ChangeType changeType)
            : base(approvedProductOldValue, approvedProductNewValue, changeType)
        {
            IdChange = Change<System.Int32>.Empty;
        }

        /// <summary>
        /// Creates a <see cref="ApprovedProductChange"/> instance representing an added change for the Approved product.
        /// </summary>
        /// <param name="approvedProduct">The Approved product.</param>
        /// <returns>An added <see cref="ApprovedProductChange"/> instance.</returns>
        public static ApprovedProductChange CreateAsAdded(ApprovedProduct approvedProduct)
        {
            return new ApprovedProductChange(null, approvedProduct, ChangeType.Add);
        }

        /// <summary>
        /// Creates a <see cref="ApprovedProductChange"/> instance representing a removed change for the Approved product.
        /// </summary>
        /// <param name="approvedProduct">The Approved product.</param>
        /// <returns>An removed <see cref="ApprovedProductChange"/> instance.</returns>
        public static ApprovedProductChange CreateAsRemoved(ApprovedProduct approvedProduct)
        {
            return new ApprovedProductChange(approvedProduct, null, ChangeType.Remove);
        }

        /// <summary>
        /// Gets the id change.
        /// </summary>
        public Change<System.Int32> IdChange
        {
            get; private set;
        }
    }
}

using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ApprovedProductChangeTracker
    {

        private ApprovedProduct _oldValue;
        private readonly Func<ApprovedProduct> _getter;

        /// <summary>
        /// Gets the id change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.Int32> IdTracker { get; private set; }

        /// <summary>
        /// Creates a <see cref="ApprovedProductChangeTracker"/> based on an existing Approved product.
        /// </summary>
        /// <param name="approvedProduct">The source Approved product.</param>
        public ApprovedProductChangeTracker(ApprovedProduct approvedProduct)
        {
            if (approvedProduct == null)
            {
                throw new ArgumentNullException("approvedProduct");
            }
            _oldValue = approvedProduct;

            IdTracker = new PrimitivePropertyTracker<System.Int32>(() => _oldValue == null ? 0 : _oldValue.Id);

        }

        /// <summary>
        /// Creates a <see cref="ApprovedProductChangeTracker"/> based on a function that returns the latest status of Approved product
        /// </summary>
        /// <param name="getter">The function that provides the latest status for the Approved product.</param>
        public ApprovedProductChangeTracker(Func<ApprovedProduct> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }
            _getter = getter;

            _oldValue = getter();
            IdTracker = new PrimitivePropertyTracker<System.Int32>(() => _oldValue == null ? 0 : _oldValue.Id);

        }

        /// <summary>
        /// Gets a <see cref="ApprovedProductChange"/> object by querying the property changes since the instantiate of this instance or the last Refresh call.
        /// </summary>
        /// <returns>The changes, <see cref="ApprovedProductChange.Empty"/> if there is no change.</returns>
        public ApprovedProductChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<ApprovedProduct>.Empty as ApprovedProductChange;
            }
            return new ApprovedProductChange(_oldValue, _getter == null ? _oldValue : _getter(), IdTracker.GetChange());
        }

        /// <summary>
        /// Gets a value indicating whether the instance has changes
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) ||
                    IdTracker.HasChanges;
            }
        }

        /// <summary>
        /// Refreshes this instance with the latest property values.
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }
            IdTracker.Refresh();
        }
    }
}

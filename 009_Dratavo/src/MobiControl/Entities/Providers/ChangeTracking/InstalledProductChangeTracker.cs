using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities.Providers.ChangeTracking;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class that tracks changes for InstalledProduct entity
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class InstalledProductChangeTracker
    {
        private InstalledProduct _oldValue;
        private readonly Func<InstalledProduct> _getter;
        /// <summary>
        /// Creates the tracker instance using the object whose changes need to be tracked.
        /// </summary>
        /// <param name="installedProduct">The object whose changes need to be tracked.</param>
        public InstalledProductChangeTracker(InstalledProduct installedProduct)
        {
            if (installedProduct == null)
            {
                throw new ArgumentNullException("installedProduct");
            }

            this._oldValue = installedProduct;
            
            this.ShouldBeInstalledTracker = new PrimitivePropertyTracker<Boolean>(() => this._oldValue != null ? this._oldValue.ShouldBeInstalled : false);
            this.IsInstalledTracker = new PrimitivePropertyTracker<Boolean>(() => this._oldValue != null ? this._oldValue.IsInstalled : false);
        }

        /// <summary>
        /// Creates the tracker instance using a delagate that should return the object whose changes need to be tracked.
        /// </summary>
        /// <param name="getter">The delegate that returns the object whose changes need to be tracked.</param>
        public InstalledProductChangeTracker(Func<InstalledProduct> getter)
        {
            if(getter == null)
            {
                throw new ArgumentNullException("getter");
            }
            
            this._getter = getter;
            this._oldValue = getter();

            this.ShouldBeInstalledTracker = new PrimitivePropertyTracker<Boolean>(() => this._oldValue != null ? this._oldValue.ShouldBeInstalled : false);
            this.IsInstalledTracker = new PrimitivePropertyTracker<Boolean>(() => this._oldValue != null ? this._oldValue.IsInstalled : false);
        }

        /// <summary>
        /// Gets the change tracker for ShouldBeInstalled property
        /// </summary>
        public PrimitivePropertyTracker<Boolean> ShouldBeInstalledTracker { get; private set; }

        /// <summary>
        /// Gets the change tracker for IsInstalled property
        /// </summary>
        public PrimitivePropertyTracker<Boolean> IsInstalledTracker { get; private set; }

        /// <summary>
        /// Gets all the changes in the object InstalledProduct.
        /// </summary>
        /// <returns>Returns an empty change (<see cref="Change{InstalledProduct}.Empty"/> if no changes found. Return the changes otherwise.</returns>
        public InstalledProductChange GetChange()
        {
            return !this.HasChanges ? Dratavo.MobiControl.Entities.Change<InstalledProduct>.Empty as InstalledProductChange : new InstalledProductChange(this._oldValue, this._getter == null ? this._oldValue : this._getter.Invoke(), this.ShouldBeInstalledTracker.GetChange(), this.IsInstalledTracker.GetChange());
        }

        /// <summary>
        /// Gets a value indicating whether tracked object has any changes.
        /// </summary>
        public Boolean HasChanges
        {
            get
            {
                return this._getter != null && !ReferenceEquals(this._oldValue, this._getter()) || (this.ShouldBeInstalledTracker.HasChanges || this.IsInstalledTracker.HasChanges);
            }
        }

        /// <summary>
        /// Refresh the tracker.
        /// </summary>
        public void Refresh()
        {
            if (this._getter != null)
            {
                this._oldValue = this._getter();
            }

            this.ShouldBeInstalledTracker.Refresh();
            this.IsInstalledTracker.Refresh();
        }
    }
}

using System.CodeDom.Compiler;

using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Represents a change in the object InstalledProduct
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class InstalledProductChange : Change<InstalledProduct>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Change{InstalledProduct}"/> class.
        /// </summary>
        /// <param name="installedProductOldValue">The old value.</param>
        /// <param name="installedProductNewValue">The new value.</param>
        /// <param name="shouldBeInstalledChange">Change in the value of ShouldBeInstalled</param>
        /// <param name="isInstalledChange">Change in the value of IsInstalled</param>
        public InstalledProductChange(InstalledProduct installedProductOldValue, InstalledProduct installedProductNewValue, Change<System.Boolean> shouldBeInstalledChange, Change<System.Boolean> isInstalledChange)
            : base(installedProductOldValue, installedProductNewValue, ChangeType.Modify)
        {
            this.ShouldBeInstalledChange = shouldBeInstalledChange;
            this.IsInstalledChange = isInstalledChange;
        }

        /// <summary>
        /// Creates the change instance when some object was added.
        /// </summary>
        /// <param name="installedProduct">The added object.</param>
        /// <returns>returns the change object</returns>
        public static InstalledProductChange CreateAsAdded(InstalledProduct installedProduct)
        {
            return new InstalledProductChange(null, installedProduct, ChangeType.Add);
        }
        
        /// <summary>
        /// Creates the change instance when some object was deleted.
        /// </summary>
        /// <param name="installedProduct">The deleted object.</param>
        /// <returns>returns the change object</returns>
        public static InstalledProductChange CreateAsRemoved(InstalledProduct installedProduct)
        {
            return new InstalledProductChange(installedProduct, null, ChangeType.Remove);
        }
        
        /// <summary>
        /// Gets the change in the value of ShouldBeInstalled
        /// </summary>
        public Change<System.Boolean> ShouldBeInstalledChange { get; private set; }
        
        /// <summary>
        /// Gets the change in the value of IsInstalled
        /// </summary>
        public Change<System.Boolean> IsInstalledChange { get; private set; }
        
        private InstalledProductChange(InstalledProduct installedProductOldValue, InstalledProduct installedProductNewValue, ChangeType changeType)
            : base(installedProductOldValue, installedProductNewValue, changeType)
        {
            this.ShouldBeInstalledChange = Change<System.Boolean>.Empty;
            this.IsInstalledChange = Change<System.Boolean>.Empty;
        }
    }
}

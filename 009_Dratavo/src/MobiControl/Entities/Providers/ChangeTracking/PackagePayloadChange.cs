#region

using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Contains individual change to the <see cref="PackagePayload"/> object.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class PackagePayloadChange : Change<PackagePayload>
    {
        public PackagePayloadChange(PackagePayload packagePayloadOldValue, PackagePayload packagePayloadNewValue, Change<Int32> packageVersionIdChange, PackagePayloadDependencyChange[] packagePayloadDependenciesChanges)
            : base(packagePayloadOldValue, packagePayloadNewValue, ChangeType.Modified)
        {
            this.PackageVersionIdChange = packageVersionIdChange;
            this.PackagePayloadDependenciesChanges = packagePayloadDependenciesChanges;
        }

        private PackagePayloadChange(PackagePayload packagePayloadOldValue, PackagePayload packagePayloadNewValue, ChangeType changeType)
            : base(packagePayloadOldValue, packagePayloadNewValue, changeType)
        {
            this.PackageVersionIdChange = Change<Int32>.Empty;
            this.PackagePayloadDependenciesChanges = new PackagePayloadDependencyChange[0];
        }

        /// <summary>
        /// Creates a change instance that contains information about modification of given packagePayload, where the packagePayload was added.
        /// </summary>
        /// <param name="packagePayload">PackagePayload for which to generate added type change.</param>
        /// <returns>PackagePayload change instance with encapsulated information originally provided by <paramref name="packagePayload" />, meaning it has no previous or new value information, 
        /// there is just <paramref name="packagePayload" />, which is newly added.</returns>
        public static PackagePayloadChange CreateAsAdded(PackagePayload packagePayload)
        {
            return new PackagePayloadChange(null, packagePayload, ChangeType.Added);
        }

        /// <summary>
        /// Creates a change instance that contains information about modification of given packagePayload, where the packagePayload was removed.
        /// </summary>
        /// <param name="packagePayload">PackagePayload for which to generate removed type change.</param>
        /// <returns>PackagePayload change instance with encapsulated information originally provided by <paramref name="packagePayload" />, meaning it has no previous or new value information, 
        /// there is just <paramref name="packagePayload" />, which is newly added.</returns>
        public static PackagePayloadChange CreateAsRemoved(PackagePayload packagePayload)
        {
            return new PackagePayloadChange(packagePayload, null, ChangeType.Removed);
        }
        #region code: PackagePayload_non_enumerable string, declaration

        /// <summary>
        /// Gets change of the directly related <code>PackageVersionId</code> property in current <code>PackagePayloadChange</code> object.
        /// </summary>
        public Change<int> PackageVersionIdChange { get; private set; }
        #endregion
        #region code: PackagePayload_enumerable string, declaration

        /// <summary>
        /// Gets a collection of changes that represent changes to the child <code>ICollection`1 PackagePayloadDependency</code> collection in current <code>PackagePayloadChange</code> object.
        /// </summary>
        public PackagePayloadDependencyChange[] PackagePayloadDependenciesChanges { get; private set; }
        #endregion
    }
}

#region

using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Contains individual change to the <see cref="Payload"/> object.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class PayloadChange : Change<Payload>
    {
        public PayloadChange(Payload payloadOldValue, Payload payloadNewValue, Change<Boolean> isLockedChange)
            : base(payloadOldValue, payloadNewValue, ChangeType.Modified)
        {
            this.IsLockedChange = isLockedChange;
        }

        private PayloadChange(Payload payloadOldValue, Payload payloadNewValue, ChangeType changeType)
            : base(payloadOldValue, payloadNewValue, changeType)
        {
            this.IsLockedChange = Change<Boolean>.Empty;
        }

        /// <summary>
        /// Creates a change instance that contains information about modification of given payload, where the payload was added.
        /// </summary>
        /// <param name="payload">Payload for which to generate added type change.</param>
        /// <returns>Payload change instance with encapsulated information originally provided by <paramref name="payload" />, meaning it has no previous or new value information, 
        /// there is just <paramref name="payload" />, which is newly added.</returns>
        public static PayloadChange CreateAsAdded(Payload payload)
        {
            return new PayloadChange(null, payload, ChangeType.Added);
        }

        /// <summary>
        /// Creates a change instance that contains information about modification of given payload, where the payload was removed.
        /// </summary>
        /// <param name="payload">Payload for which to generate removed type change.</param>
        /// <returns>Payload change instance with encapsulated information originally provided by <paramref name="payload" />, meaning it has no previous or new value information, 
        /// there is just <paramref name="payload" />, which is newly added.</returns>
        public static PayloadChange CreateAsRemoved(Payload payload)
        {
            return new PayloadChange(payload, null, ChangeType.Removed);
        }
        #region code: Payload_non_enumerable string, declaration

        /// <summary>
        /// Gets change of the directly related <code>IsLocked</code> property in current <code>PayloadChange</code> object.
        /// </summary>
        public Change<bool> IsLockedChange { get; private set; }
        #endregion
    }
}

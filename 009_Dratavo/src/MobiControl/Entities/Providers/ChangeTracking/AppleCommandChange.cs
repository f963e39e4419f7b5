// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.iOS;

    /// <summary>
    /// Defines changes applied to Apple Command.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleCommandChange : Change<Command>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleCommandChange"/> class.
        /// </summary>
        ///
        /// <param name="appleCommandOldValue">Required, the original state of the Apple Command.</param>
        /// <param name="appleCommandNewValue">Required, the modified state of the Apple Command.</param>
        /// <param name="timeSentChange">Required, describes the TimeSent change.</param>
        public AppleCommandChange(Command appleCommandOldValue, Command appleCommandNewValue, Change<DateTime?> timeSentChange)
            : base(appleCommandOldValue, appleCommandNewValue, ChangeType.Modified)
        {
            TimeSentChange = timeSentChange;
        }

        private AppleCommandChange(Command appleCommandOldValue, Command appleCommandNewValue, ChangeType changeType)
            : base(appleCommandOldValue, appleCommandNewValue, changeType)
        {
            TimeSentChange = Change<DateTime?>.Empty;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Creates a new instance of the AppleCommandChange class with change type set to ChangeType.Created.
        /// </summary>
        ///
        /// <param name="appleCommand">Required, the Apple Command instance that was created.</param>
        ///
        /// <returns>
        ///     The AppleCommandChange instance.
        /// </returns>
        public static AppleCommandChange CreateAsAdded(Command appleCommand)
        {
            return new AppleCommandChange(null, appleCommand, ChangeType.Created);
        }

        /// <summary>
        /// Creates a new instance of the AppleCommandChange class with change type set to ChangeType.Removed (Deleted).
        /// </summary>
        ///
        /// <param name="appleCommand">Required, the Apple Command instance that was removed.</param>
        ///
        /// <returns>
        ///     The AppleCommandChange instance.
        /// </returns>
        public static AppleCommandChange CreateAsRemoved(Command appleCommand)
        {
            return new AppleCommandChange(appleCommand, null, ChangeType.Removed);
        }

        #endregion Public Methods

        /// <summary>
        /// Gets the TimeSentChange.
        /// </summary>
        public Change<DateTime?> TimeSentChange { get; private set; }
    }
}

// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.iOS;

    /// <summary>
    /// Tracks changes of an instance of AppleCommand.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleCommandChangeTracker
    {
        #region Instance Variables

        private readonly Func<Command> _getter;
        private Command _oldValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleCommandChangeTracker"/> class.
        /// </summary>
        /// <remarks>
        /// The change tracker is for internal object, as such, the underlying object is only replaced in response to a create operation.
        /// </remarks>
        ///
        /// <param name="appleCommand">Required, the underlying object that changes shall be tracked on.</param>
        public AppleCommandChangeTracker(Command appleCommand)
        {
            if (appleCommand == null)
            {
                throw new ArgumentNullException(nameof(appleCommand));
            }
            _oldValue = appleCommand;

            TimeSentTracker = new PrimitivePropertyTracker<DateTime?>(() => _oldValue == null ? null : _oldValue.TimeSent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleCommandChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">Required, a function to retrieve the underlying object instance.</param>
        public AppleCommandChangeTracker(Func<Command> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException(nameof(getter));
            }

            _getter = getter;
            _oldValue = _getter();
            TimeSentTracker = new PrimitivePropertyTracker<DateTime?>(() => _oldValue == null ? null : _oldValue.TimeSent);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the TimeSentTracker.
        /// </summary>
        public PrimitivePropertyTracker<DateTime?> TimeSentTracker { get; private set; }

        #endregion

        /// <summary>
        /// Gets the change to the Apple Command state.
        /// </summary>
        ///
        /// <returns>
        ///     An AppleCommandChange which describes the changes to the AppleCommand.<br />
        ///     AppleCommandChange.Empty if no changes have been made to the AppleCommand.
        /// </returns>
        public AppleCommandChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<Command>.Empty as AppleCommandChange;
            }

            return new AppleCommandChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(),
                TimeSentTracker.GetChange()
            );
        }

        /// <summary>
        /// Gets a value indicating whether any changes have been tracked.
        /// </summary>
        ///
        /// <returns>
        ///     True, if there are changes.<br />
        ///     False, if no changes.
        /// </returns>
        public bool HasChanges
        {
            get
            {
                return
                    _getter != null &&
                    !ReferenceEquals(_oldValue, _getter())
                    ||
                    TimeSentTracker.HasChanges;
            }
        }

        /// <summary>
        /// Refreshes the change tracker, so that changes made prior to this call are no longer tracked.
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            TimeSentTracker.Refresh();
        }
    }
}

/*
 * Runs a delegate at most once per timeout window and keeps the next allowed time behind a
 * reader/writer lock. Each call checks the time under a reader lock, upgrades to a writer lock and
 * checks again, then runs the delegate and moves the next allowed time forward. Calls that land
 * inside the window skip the delegate and return false.
 */
using System;
using System.Threading;

namespace Dratavo.MobiControl.Core
{
    public class ActionFilter
    {
        private readonly TimeSpan _timeout;

        /// <summary>
        /// Represents the reader/writer lock.
        /// </summary>
        private readonly ReaderWriterLock _readerWriterLock = new ReaderWriterLock();

        private readonly TimeSpan _lockTimeout;

        /// <summary>
        /// Represents the time of access.
        /// </summary>
        private DateTime _accessTime = DateTime.Now;


        /// <summary>
        /// Initializes a new instance of the <see cref="ActionFilter"/> class.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        /// <param name="lockTimeout">The lock timeout.</param>
        public ActionFilter(TimeSpan timeout, TimeSpan lockTimeout)
        {
            _timeout = timeout;
            _lockTimeout = lockTimeout;
        }

        public TResult Execute<TResult>(Func<TResult> func)
        {
            if (func == null)
            {
                throw new ArgumentNullException("func");
            }

            // Stays at the type's default when the window skips the delegate, because the bool
            // from the inner call is not passed on.
            TResult result = default(TResult);

            this.Execute(() =>
                {
                    result = func();
                    return;
                });

            return result;
        }

        public bool Execute(Action action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            try
            {
                _readerWriterLock.AcquireReaderLock(_lockTimeout);

                if (DateTime.Now < _accessTime)
                {
                    return false;
                }

                _readerWriterLock.UpgradeToWriterLock(_lockTimeout);

                // Checked again because an upgrade can release the reader lock while it waits,
                // which lets another thread run the delegate and move the window first.
                if (DateTime.Now < _accessTime)
                {
                    return false;
                }

                action();

                // Measured from when the delegate finished: with a 5-second timeout, an action
                // ending at 10:00:00 makes any call before 10:00:05 return false.
                _accessTime = DateTime.Now + _timeout;
            }
            finally
            {
                _readerWriterLock.ReleaseReaderLock();
            }

            return true;
        }
    }
}

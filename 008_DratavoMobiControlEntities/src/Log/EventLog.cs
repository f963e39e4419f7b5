/*
 * Abstract base for event log entries, recording the user, the moment and a note; the protected
 * constructor sets them once and they cannot change afterwards.
 */
using System;
// ReSharper disable CheckNamespace

namespace Dratavo.MobiControl.Entities.Log
// ReSharper restore CheckNamespace
{
    public abstract class EventLog
    {
        #region Construction

        protected EventLog(int userId, DateTime eventDateTime, string note)
        {
            UserId = userId;
            EventDateTime = eventDateTime;
            Note = note;
        }

        #endregion

        #region Propertyes

        public int UserId { get; private set; }

        public DateTime EventDateTime { get; private set; }

        public string Note { get; private set; }

        #endregion
    }
}

using System;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Core.Printers
{
    /// <summary>
    /// Input for IPasChangeNotificationHandler.ProcessPasChange.
    /// </summary>
    public sealed class ProcessPasChangeInput
    {
        /// <summary>
        /// Immutable input; the values are fixed at construction and never validated here.
        /// </summary>
        public ProcessPasChangeInput(int pasId, ObjectOperation operation)
        {
            PasId = pasId;
            Operation = operation;
        }

        /// <summary>
        /// Id of PAS.
        /// </summary>
        public int PasId { get; private set; }

        /// <summary>
        /// Type of operation
        /// </summary>
        public ObjectOperation Operation { get; private set; }
    }
}

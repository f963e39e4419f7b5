/*
 * Holds one shared 60-second timeout value for lock waits.
 */
using System;

namespace Dratavo.MobiControl.Core.Framework
{
    public static class Synchronization
    {
        public static readonly TimeSpan DefaultLockTimeout = TimeSpan.FromSeconds(60);
    }
}

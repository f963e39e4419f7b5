/*
 * A unit of work: Commit plus Dispose from IDisposable, so it fits a using block.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ITransaction : IDisposable
    {
        void Commit();
    }
}

/*
 * Keeps track of whether registered CloudLinks are active; callers add or remove them by id, start
 * or stop monitoring, and receive state changes through OnStateChange.
 */
using System;

namespace Dratavo.MobiControl.Entities.Managers
{
    public interface ICloudLinkHeartbeatMonitor
    {
        event EventHandler<CloudLinkStateChangeEventArgs> OnStateChange;

        void StartMonitoring();

        void Add(CloudLink cloudLink);

        bool IsMonitoring(int cloudLinkId);

        void Remove(int cloudLinkId);

        bool IsActive(int cloudLinkId);

        void StopMonitoring();
    }
}

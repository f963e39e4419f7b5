/*
 * Fetches the per-device status summaries of one profile, identified by its id, as an array.
 */
using System;
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IProfileDeviceStatusSummaryProvider
    {
        ProfileDeviceStatusSummary[] GetProfileDeviceStatusSummaryByProfileId(Int32 profileId);
    }
}

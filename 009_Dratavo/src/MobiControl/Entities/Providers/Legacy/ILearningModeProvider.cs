/*
 * Declares reads and writes of a per-device learning-mode flag. GetByDevices fetches flags for a
 * batch of ids as a string-keyed dictionary.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ILearningModeProvider : IDataProvider
    {
        bool GetByDevice(string deviceId);
        bool UpdateByDevice(string deviceId, bool isLearning);
        IDictionary<string, bool> GetByDevices(IEnumerable<string> deviceIds);
    }
}

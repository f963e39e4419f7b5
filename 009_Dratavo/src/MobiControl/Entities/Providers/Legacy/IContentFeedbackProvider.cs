/*
 * Transaction-capable queries over content feedback, by file, by device and logical id, or
 * aggregated per rule and device family, yielding feedback rows, file information, device counts
 * or statistic rows.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IContentFeedbackProvider : IDataProvider
    {
        IEnumerable<ContentFeedback> GetFeedbackByFile(int fileId);

        IEnumerable<ContentFeedback> GetFeedbackByDevice(string deviceId, string logicalId);

        IEnumerable<FileInformation> GetContentFilesByDevice(string deviceId);

        /// <summary>
        /// The shorter overload takes no logical id; the longer one adds a logical id and an
        /// allDevices switch.
        /// </summary>
        int GetDeviceCountByRule(int ruleId, DeviceFamily family, bool successOnly);

        int GetDeviceCountByRule(int ruleId, string logicalId, DeviceFamily family, bool allDevices, bool successOnly);

        /// <summary>
        /// Takes an explicit device id list plus pushOnly and successOnly switches.
        /// </summary>
        IEnumerable<ContentFeedbackStatistic> GetDeviceStatisticByRule(int ruleId, DeviceFamily family,
            IEnumerable<string> devices, bool pushOnly, bool successOnly);

        IEnumerable<ContentFeedbackStatistic> GetStatisticByRule(int ruleId, DeviceFamily family);

        IEnumerable<ContentFeedbackStatistic> GetTargetFolderStatisticByRule(int ruleId, string hintPath,
            DeviceFamily family);

        IEnumerable<ContentFeedbackStatistic> GetDeviceStatisticByFile(int fileId);

        void ResetContentDeviceFeedbackCache(int ruleId);
    }
}

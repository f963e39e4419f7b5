using System.Collections.Generic;
using Unity;
using Dratavo.MobiControl.Entities.Label;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    ///     This class is responsible for managing Labels
    /// </summary>
    public class LabelManager : ILabelManager
    {
        /// <summary>
        ///     Gets or sets the label provider.
        /// </summary>
        /// <value>
        ///     The label provider.
        /// </value>
        [Dependency]
        public ILabelProvider LabelProvider { get; set; }


        /// <summary>
        ///     Gets or sets the logical tree provider.
        /// </summary>
        /// <value>
        ///     The logical tree provider.
        /// </value>
        [Dependency]
        public ILogicalTreeProvider LogicalTreeProvider { get; set; }

        /// <summary>
        ///     Gets the labels.
        /// </summary>
        /// <param name="logicalId">The logical id.</param>
        /// <returns></returns>
        public IEnumerable<Label> GetLabelsByLogicalId(string logicalId)
        {
            // When the id maps to a device, labels are read under the logical id the tree returns
            // for that device; if either lookup gives null, the caller's id is used unchanged.
            var deviceId = LogicalTreeProvider.GetDeviceIdByLogicalId(logicalId);
            if (deviceId != null)
            {
                logicalId = LogicalTreeProvider.GetLogicalIdByDevice(deviceId) ?? logicalId;
            }

            return LabelProvider.GetLabelsByLogicalId(logicalId);
        }

        /// <summary>
        ///     Gets the label list.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<LabelType> GetLabelTypeList()
        {
            // The remaining members pass straight to LabelProvider with no checks added here.
            return LabelProvider.GetLabelTypeList();
        }

        /// <summary>
        ///     Updates the label.
        /// </summary>
        /// <param name="logicalId">The logical id.</param>
        /// <param name="label">The collection</param>
        public void UpdateLabel(string logicalId, IEnumerable<Label> label)
        {
            LabelProvider.UpdateLabel(logicalId, label);
        }

        /// <summary>
        ///     Updates the label types.
        /// </summary>
        /// <param name="labelTypes">The collection</param>
        public void UpdateLabelType(IEnumerable<LabelType> labelTypes)
        {
            LabelProvider.UpdateLabelType(labelTypes);
        }

        /// <summary>
        ///     Gets the label type list.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        public IEnumerable<LabelType> GetLabelTypeList(IEnumerable<int> ids)
        {
            return LabelProvider.GetLabelTypeList(ids);
        }

        /// <summary>
        /// Import a label from the CSV file.
        /// </summary>
        public string ImportCsvFile(string fileContents,string fileName)
        {
           // The returned string is whatever the provider produces for the import; the file
           // contents are not inspected here.
           return  LabelProvider.ImportCsvFile(fileContents,fileName);
        }
    }
}

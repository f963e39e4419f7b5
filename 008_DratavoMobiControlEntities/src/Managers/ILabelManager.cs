/*
 * Reads and replaces the labels of a device by logical id, lists all label types or those with
 * given ids, saves label types, and imports CSV file contents given with a file name, returning a
 * string.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Label;

namespace Dratavo.MobiControl.Entities.Managers
{
    public interface ILabelManager
    {
        IEnumerable<Label.Label> GetLabelsByLogicalId(string logicalId);
        IEnumerable<LabelType> GetLabelTypeList();
        IEnumerable<LabelType> GetLabelTypeList(IEnumerable<int> ids);
        void UpdateLabel(string logicalId, IEnumerable<Label.Label> label);
        void UpdateLabelType(IEnumerable<LabelType> labelTypes);
        string ImportCsvFile(string fileContents, string fileName);
    }
}

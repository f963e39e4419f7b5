/*
 * Declares reads and writes for labels tied to a logical id and for the label type catalogue. It
 * also declares a CSV import that takes the file contents and a file name and returns a string.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Label;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ILabelProvider
    {
        IEnumerable<Label.Label> GetLabelsByLogicalId(string logicalId);

        IEnumerable<LabelType> GetLabelTypeList();

        IEnumerable<LabelType> GetLabelTypeList(IEnumerable<int> ids);

        void UpdateLabel(string logicalId, IEnumerable<Label.Label> labels);

        void UpdateLabelType(IEnumerable<LabelType> labelTypes);

        string ImportCsvFile(string fileContents, string fileName);
    }
}

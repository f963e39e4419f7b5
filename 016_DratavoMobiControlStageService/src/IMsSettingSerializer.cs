/*
 * Declares conversion of a MobiScanSetting to text and back.
 */
using Dratavo.MobiControlStage.Contracts.Data;

namespace Dratavo.MobiControlStage.Service
{
    internal interface IMsSettingSerializer
    {
        string Serialize(MobiScanSetting profile);

        MobiScanSetting Deserialize(string text);
    }
}

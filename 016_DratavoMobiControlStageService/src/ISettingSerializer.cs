/*
 * Declares conversion of an OtherSetting to text and back.
 */
using Dratavo.MobiControlStage.Contracts.Data;

namespace Dratavo.MobiControlStage.Service
{
    internal interface ISettingSerializer
    {
        string Serialize(OtherSetting profile);

        OtherSetting Deserialize(string text);
    }
}

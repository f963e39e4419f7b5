/*
 * Declares conversion of a WiFiProfile to text and back.
 */
using Dratavo.MobiControlStage.Contracts.Data;

namespace Dratavo.MobiControlStage.Service
{
    internal interface IWiFiSerializer
    {
        string Serialize(WiFiProfile profile);

        WiFiProfile Deserialize(string text);
    }
}

/*
 * Kinds of proxy filter, numbered from 0 with ExchangeServer as the default, each tagged with a
 * LocalizedDescription resource key and exported to contracts and JavaScript.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ProxyFilterType
    {
        [LocalizedDescription("s_lbl_exchangeFilterType_exchangeServer")]
        ExchangeServer = 0,

        [LocalizedDescription("s_lbl_exchangeFilterType_contentRepositories")]
        ContentRepositories = 1,

        [LocalizedDescription("s_lbl_exchangeFilterType_secureBrowser")]
        SecureBrowser = 2
    }
}

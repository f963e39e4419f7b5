/*
 * Reads an InstallSummary for one rule, with extra app ids added to the query.
 */
using Dratavo.MobiControl.Entities.Rules;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IRuleStatisticsProvider : IDataProvider
    {
        InstallSummary GetInstallSummaryByRule( int ruleId, IEnumerable<string> additionalAppIds );
    }
}

/*
 * Policy applied to a mutable list of report parameter descriptions;
 * IReportManager.GetReportParameters accepts a sequence of these.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Reporting
{
    public interface IParameterInfoPolicy
    {
        void Apply(List<ParameterInfo> reportParameters);
    }
}

/*
 * Report generation hooks: one runs before, with the parameter dictionary, and one runs after.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Reporting
{
    public interface IParameterPolicy
    {
        void ApplyBeforeGenerate(IDictionary<string, string> parameters);
        void ApplyAfterGenerate();
    }
}

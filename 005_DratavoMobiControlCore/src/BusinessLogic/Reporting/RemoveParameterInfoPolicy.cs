using Dratavo.MobiControl.Entities.Reporting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    /// <summary>
    /// Policy to remove report parameter infos by name.
    /// </summary>
    public class RemoveParameterInfoPolicy : IParameterInfoPolicy
    {
        #region Private fields

        private readonly String[] _namesToRemove;

        #endregion Private fields

        /// <summary>
        /// Constructs an instance.
        /// </summary>
        /// <param name="namesToRemove">The names to remove.</param>
        /// <exception cref="ArgumentNullException"><paramref name="namesToRemove"/> must not be null.</exception>
        public RemoveParameterInfoPolicy(IEnumerable<string> namesToRemove)
        {
            if (namesToRemove == null)
            {
                throw new ArgumentNullException("namesToRemove");
            }

            // Names are copied to an array so later changes to the source sequence have no effect.
            _namesToRemove = namesToRemove.ToArray();
        }

        #region IParameterInfoPolicy Members

        /// <summary>
        /// Removes report parameter infos.
        /// </summary>
        /// <param name="reportParameters">The report parameters.</param>
        public void Apply(List<ParameterInfo> reportParameters)
        {
            if (reportParameters == null)
            {
                return;
            }

            // Walking backwards keeps indexes valid while removing; every parameter with a listed
            // name goes, compared case-insensitively.
            for (int i = reportParameters.Count - 1; i >= 0; i--)
            {
                if (_namesToRemove.Any(n => n.Equals(reportParameters[i].Name, StringComparison.OrdinalIgnoreCase)))
                {
                    reportParameters.RemoveAt(i);
                }
            }
        }

        #endregion
    }
}

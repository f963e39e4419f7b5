using Dratavo.MobiControl.Entities.Reporting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    /// <summary>
    /// Policy to replace the field types of report parameter infos.
    /// </summary>
    public class ReplaceFieldTypeParameterInfoPolicy : IParameterInfoPolicy
    {
        #region Private fields

        private readonly IDictionary<string, string> _fieldTypeMap;

        #endregion Private fields

        /// <summary>
        /// Constructs an instance.
        /// </summary>
        /// <param name="fieldTypeMap">The field-type map.</param>
        /// <exception cref="ArgumentNullException"><paramref name="fieldTypeMap"/> must not be null.</exception>
        public ReplaceFieldTypeParameterInfoPolicy(IDictionary<String, String> fieldTypeMap)
        {
            if (fieldTypeMap == null)
            {
                throw new ArgumentNullException("fieldTypeMap");
            }

            _fieldTypeMap = fieldTypeMap;
        }

        #region IParameterInfoPolicy Members

        /// <summary>
        /// Replaces report parameter infos.
        /// </summary>
        /// <param name="reportParameters">The report parameters.</param>
        public void Apply(List<ParameterInfo> reportParameters)
        {
            if (reportParameters == null)
            {
                return;
            }

            foreach (var pair in _fieldTypeMap)
            {
                // Only the first parameter matching each key is retyped, case-insensitively; keys
                // with no match are ignored, and a parameter with a null name throws.
                var match = reportParameters.FirstOrDefault(p => p.Name.Equals(pair.Key, StringComparison.OrdinalIgnoreCase));
                if (match != null)
                {
                    match.FieldType = pair.Value;
                }
            }
        }

        #endregion
    }
}

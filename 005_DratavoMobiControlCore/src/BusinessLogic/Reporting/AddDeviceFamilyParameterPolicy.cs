using System;
using System.Collections.Generic;
using System.Globalization;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Reporting;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    /// <summary>
    ///     Policy for adding a Device Family report parameter.
    /// </summary>
    /// <remarks>
    /// This policy converts a device family report parameter passed as a string into a string containing a SQL snippet that
    /// implements the filtering by device family.
    /// </remarks>
    public class AddDeviceFamilyParameterPolicy : IParameterPolicy
    {
        #region Private fields

        private readonly String _deviceFamilyParameterName;
        private readonly String _parameterName;

        #endregion Private fields

        /// <summary>
        /// Constructor requiring parameter names.
        /// </summary>
        /// <param name="parameterName">The name of the SQL variable to which the additional command should be written.</param>
        /// <param name="deviceFamilyParameterName">The name of the Device Family report parameter.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="parameterName"/> must not be empty.
        /// </exception>
        public AddDeviceFamilyParameterPolicy(String parameterName, String deviceFamilyParameterName)
        {
            // Only the output name is checked; the device family name is used as a dictionary key
            // later, so a null there throws on lookup.
            if (String.IsNullOrEmpty(parameterName))
            {
                throw new ArgumentNullException("parameterName");
            }

            _parameterName = parameterName;
            _deviceFamilyParameterName = deviceFamilyParameterName;
        }

        #region IParameterPolicy Members

        /// <summary>
        /// Processes a device family report parameter and generates a corresponding SQL snippet for use in filtering by device family.
        /// </summary>
        /// <param name="parameters">
        /// The report parameters. The newly generated SQL command will be added to the dictionary with the key name <see cref="_parameterName"/>.
        /// </param>
        public void ApplyBeforeGenerate(IDictionary<String, String> parameters)
        {
            // No dictionary or no device family parameter
            if (parameters == null || !parameters.ContainsKey(_deviceFamilyParameterName))
            {
                return;
            }

            // The parameter value must be an integer as text, parsed culture-independently; a
            // non-numeric value throws FormatException.
            var deviceFamily = (DeviceFamily)Int32.Parse(parameters[_deviceFamilyParameterName], CultureInfo.InvariantCulture);
            parameters[_parameterName] = MakeAdditionalCommandString(deviceFamily);
        }

        /// <summary>
        /// Do nothing.
        /// </summary>
        public void ApplyAfterGenerate()
        {
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Generates a SQL snippet for filtering by device family.
        /// </summary>
        /// <param name="deviceFamily">The currently selected device family.</param>
        /// <returns>A SQL snippet implementing the necessary filter.</returns>
        private static String MakeAdditionalCommandString(DeviceFamily deviceFamily)
        {
            // Rows with no TypeId pass the filter too, so devices without a type are never
            // excluded; the boundaries come from the chosen family.
            return string.Format(CultureInfo.InvariantCulture, "AND (TypeId BETWEEN {0} AND {1} OR TypeId IS NULL)",
                                 deviceFamily.GetLowerBoundary(), 
                                 deviceFamily.GetUpperBoundary());
        }

        #endregion
    }
}

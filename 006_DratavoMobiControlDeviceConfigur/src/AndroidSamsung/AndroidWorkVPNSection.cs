/*
 * Validates an Android Work VPN section with a stricter null rule than its base. A null
 * Connections list returns one missing-parameter error and stops. Otherwise each connection's own
 * errors are collected into one list. An empty list passes with no errors, whereas the base
 * section reports one error for it.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class AndroidWorkVPNSection : VPNSection
    {
        private static readonly string ConnectionsPropertyName = Dratavo.Utilities.DratavoHelper.GetPropertyName<AndroidWorkVPNSection, IEnumerable<Common.VPNConnection>>(obj => obj.Connections);

        /// <inheritdoc/>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            List<BusinessLogicException> errors = new List<BusinessLogicException>();
            if (Connections == null)
            {
                errors.Add(BusinessLogicException.MissingMandatoryParameter(ConnectionsPropertyName));
                // Returning here keeps the loop below from enumerating a null sequence.
                return errors;
            }
            foreach (var connection in Connections)
            {
                errors.AddRange(connection.Validate());
            }
            return errors;
        }
    }
}

using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Reporting;
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    /// <summary>
    /// Policy to add an 'available device groups' report parameter.
    /// </summary>
    /// <remarks>
    /// This policy makes a copy of the policy parameters for the report 
    /// containing the names of the device groups the current user has permission to view under the name <see cref="_parameterName" /> 
    /// prior to generating the report. 
    /// Following generation, it removes these same parameters using the unique identifier key generated before report generation.
    /// </remarks>
    public class AddUserGroupPolicy : IParameterPolicy
    {
        #region Private fields

        private readonly String _parameterName;
        /// <summary>
        /// The key is stored on the instance so ApplyAfterGenerate deletes the rows inserted by the
        /// last ApplyBeforeGenerate; the two calls on one instance must not interleave with another
        /// report.
        /// </summary>
        private Guid _userGuid;

        #endregion Private fields

        /// <summary>
        /// Constructor taking the parameter name as input.
        /// </summary>
        /// <param name="parameterName">The parameter name.</param>
        public AddUserGroupPolicy(String parameterName)
        {
            _parameterName = parameterName;
        }

        #region IParameterPolicy Members

        /// <summary>
        /// Places the required information into the report parameters.
        /// </summary>
        /// <param name="parameters">The report parameters.</param>
        public void ApplyBeforeGenerate(IDictionary<String, String> parameters)
        {
            // No parameters
            if (parameters == null)
            {
                return;
            }

            // Generate a new guid to identify the results
            _userGuid = Guid.NewGuid();
            // The report reads the access rows through this new key, so each generation gets its
            // own set.
            parameters[_parameterName] = _userGuid.ToString();

            // No group specified if the list is for all device groups 
            String groupId = null;
            IEnumerable<DeviceGroup> groups;
            var deviceGroupProvider = ServiceLocator.Current.GetInstance<IDeviceGroupProvider>();
            var reportSecurityProvider = ServiceLocator.Current.GetInstance<IReportSecurityProvider>();

            // Check the device groups parameter first
            if (parameters.ContainsKey("groupid"))
            {
                groupId = parameters["groupid"];
            }

            // Retrieve group names from either the selected group, if any, or all groups
            if (!String.IsNullOrEmpty(groupId))
            {
                // With a selected group, its children are listed and the group itself is inserted
                // separately, so it is included too.
                groups = deviceGroupProvider.GetChildrenReport(Guid.Empty, groupId);

                // Insert the currently selected device group
                var groupIds = new List<String> {groupId};
                reportSecurityProvider.Insert(_userGuid.ToString(), groupIds);
            }
            else
            {
                // Without a selection every group is listed; a missing or empty "groupid" both
                // mean all groups.
                groups = deviceGroupProvider.GetByTenant(Guid.Empty, true);
            }

            // Report list of group ids
            reportSecurityProvider.Insert(_userGuid.ToString(), groups.Select(
                group => group.LogicalId));
        }

        /// <summary>
        /// Deletes the added information from the business logic level table.
        /// </summary>
        public void ApplyAfterGenerate()
        {
            // Delete this report, based on our unique report key
            var reportSecurityProvider = ServiceLocator.Current.GetInstance<IReportSecurityProvider>();

            // If ApplyBeforeGenerate returned early on null parameters, this deletes by an empty
            // or stale key.
            reportSecurityProvider.Delete(_userGuid.ToString());
        }

        #endregion
    }
}

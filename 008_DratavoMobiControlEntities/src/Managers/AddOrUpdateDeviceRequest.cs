/*
 * Carries the values needed to add or update one device for a tenant, covering target group,
 * reenrollment relocation, device identity and state, enrollment rule, user, server and access
 * rights. Every value is fixed at construction and read-only afterwards.
 */
using System;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities.Managers
{
    public class AddOrUpdateDeviceRequest
    {
        /// <summary>
        /// No argument is validated or trimmed; null strings and a null DeviceUser are stored as
        /// given.
        /// </summary>
        public AddOrUpdateDeviceRequest
        (
            Guid tenantId,
            string groupId,
            bool relocateOnReenrollment,
            string deviceId,
            DevicePlatform platform,
            string name,
            DeviceMode mode,
            bool isOnline,
            int enrollmentRuleId,
            DeviceUser deviceUser,
            int? serverId,
            int accessRights
        )
        {
            TenantId = tenantId;
            GroupId = groupId;
            RelocateOnReenrollment = relocateOnReenrollment;
            DeviceId = deviceId;
            // The platform and mode parameters are stored as DevicePlatform and DeviceMode, so
            // these property names differ from the parameter names.
            DevicePlatform = platform;
            Name = name;
            DeviceMode = mode;
            IsOnline = isOnline;
            EnrollmentRuleId = enrollmentRuleId;
            DeviceUser = deviceUser;
            // ServerId is the only nullable value and stays null when no server is given.
            ServerId = serverId;
            AccessRights = accessRights;
        }


        public Guid TenantId { get; private set; }
        public string GroupId { get; private set; }
        public bool RelocateOnReenrollment { get; private set; }
        public string DeviceId { get; private set; }
        public DevicePlatform DevicePlatform { get; private set; }
        public string Name { get; private set; }
        public DeviceMode DeviceMode { get; private set; }
        public bool IsOnline { get; private set; }
        public int EnrollmentRuleId { get; private set; }
        public DeviceUser DeviceUser { get; private set; }
        public int? ServerId { get; private set; }
        public int AccessRights { get; private set; }
    }
}

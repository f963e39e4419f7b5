/*
 * Records one change to a device's configuration: an action type (Add, Remove or Update), the
 * section before and after the change, and for each side the payload ids it came from. The static
 * factories decide which side is filled from the action type. Actions they create start with Id 0
 * and get a positive id once, through the explicit IIdentityAssignable.AssignId. Every property
 * has a private setter, so after construction only AssignId replaces a property value.
 */
using System;

using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class DeviceConfigurationAction : IIdentityAssignable, IIdentifiable
    {
        public DeviceConfigurationAction(int actionId, int deviceId, DeviceConfigurationActionType deviceConfigurationActionType, DeviceConfigurationSection oldConfiguration, int[] oldConfigurationOriginatingPayloadIds, DeviceConfigurationSection newConfiguration, int[] newConfigurationOriginatingPayloadIds)
        {
            Id = actionId;
            DeviceId = deviceId;
            DeviceConfigurationActionType = deviceConfigurationActionType;
            OldConfiguration = oldConfiguration;
            OldConfigurationOriginatingPayloadIds = oldConfigurationOriginatingPayloadIds;
            NewConfiguration = newConfiguration;
            NewConfigurationOriginatingPayloadIds = newConfigurationOriginatingPayloadIds;
        }

        /// <summary>
        /// Creates an action that has not been stored yet. Id 0 marks it as having no identity,
        /// which is the state AssignId requires.
        /// </summary>
        public DeviceConfigurationAction(int deviceId, DeviceConfigurationActionType deviceConfigurationActionType, DeviceConfigurationSection oldConfiguration, int[] oldConfigurationOriginatingPayloadIds, DeviceConfigurationSection newConfiguration, int[] newConfigurationOriginatingPayloadIds)
            : this(0, deviceId, deviceConfigurationActionType, oldConfiguration, oldConfigurationOriginatingPayloadIds, newConfiguration, newConfigurationOriginatingPayloadIds)
        {
        }

        /// <summary>
        /// An Add action has no previous state, so both old fields are null and the given section
        /// becomes the new configuration. A null section throws ArgumentNullException because there
        /// would be nothing to add.
        /// </summary>
        public static DeviceConfigurationAction GetAddAction(int deviceId, DeviceConfigurationSection deviceConfigurationSection, int[] originatingPayloadIds)
        {
            if (deviceConfigurationSection == null)
            {
                throw new ArgumentNullException("deviceConfigurationSection");
            }

            return new DeviceConfigurationAction(deviceId, DeviceConfigurationActionType.Add, null, null, deviceConfigurationSection, originatingPayloadIds);
        }

        /// <summary>
        /// Mirrors Add: the section and its payload ids fill the old side, and the new side stays
        /// null. Unlike GetAddAction, a null section is passed through unchanged.
        /// </summary>
        public static DeviceConfigurationAction GetRemoveAction(int deviceId, DeviceConfigurationSection deviceConfigurationSection, int[] originatingPayloadIds)
        {
            return new DeviceConfigurationAction(deviceId, DeviceConfigurationActionType.Remove, deviceConfigurationSection, originatingPayloadIds, null, null);
        }

        /// <summary>
        /// Keeps both sides exactly as given, with no null checks on either.
        /// </summary>
        public static DeviceConfigurationAction GetUpdateAction(int deviceId, DeviceConfigurationSection oldDeviceConfigurationSection, int[] oldConfigurationOriginatingPayloadIds, DeviceConfigurationSection newDeviceConfigurationSection, int[] newConfigurationOriginatingPayloadIds)
        {
            return new DeviceConfigurationAction(deviceId, DeviceConfigurationActionType.Update, oldDeviceConfigurationSection, oldConfigurationOriginatingPayloadIds, newDeviceConfigurationSection, newConfigurationOriginatingPayloadIds);
        }

        public int Id { get; private set; }

        public int DeviceId { get; private set; }

        public DeviceConfigurationActionType DeviceConfigurationActionType { get; private set; }

        public DeviceConfigurationSection NewConfiguration { get; private set; }

        public DeviceConfigurationSection OldConfiguration { get; private set; }

        public int[] OldConfigurationOriginatingPayloadIds { get; private set; }

        public int[] NewConfigurationOriginatingPayloadIds { get; private set; }
        /// <summary>
        /// Because this is an explicit interface implementation, it can only be called through an
        /// IIdentityAssignable reference. The argument is checked before the current state. For
        /// example, AssignId(0) throws ArgumentException even on a fresh action. AssignId(5) on an
        /// action with Id 0 sets Id to 5, and any later call then throws InternalLogicException.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot take identity. {0} already has an identity.", "Device Configuration Action");
            }
            Id = id;
        }
    }
}

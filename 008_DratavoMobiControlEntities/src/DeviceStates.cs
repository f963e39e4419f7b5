using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the indexes of the bits in the 32-bit embedded device state.
    /// </summary>
    public enum DeviceStateBitShift
    {
        /// <summary>
        /// Device state bit index for agent upgrade enablement.
        /// </summary>
        AllowAgentUpgrade = 0,

        /// <summary>
        /// Device state bit index for DMCA learning mode enablement.
        /// </summary>
        LearningMode = 1,

        /// <summary>
        /// Device state bit for indicating the device is for network agent or other *.
        /// 0 for regular agent.
        /// 1 for network agent.
        /// NOTE: By default, the bit is set to 1, once the device is successfully registered, the bit will be sent to device.
        /// </summary>
        NetworkAgent,

        /// <summary>
        /// Device state bit for indicating whether the device is forcibly upgrading to a new build or not.
        /// This bit is used for customer specific builds only. 
        /// </summary>
        UpgradeSend=3,
     
        /// <summary>
        /// Device State bits for indicating the agreement state for the terms and conditions.
        /// Used to determine if the Terms and conditions were accepted by the user or not.
        /// </summary>
        TermsConditionsState=5
    }

    /// <summary>
    /// Defines the bitmask for the device device states.
    /// </summary>
    [Flags]
    public enum DeviceStates
    {
        /// <summary>
        /// Device state flags indicates whether allow agent upgrade or not.
        /// </summary>
        AllowAgentUpgrade = 1 << (int)DeviceStateBitShift.AllowAgentUpgrade,

        /// <summary>
        /// Device state falgs indicates whether DMCA learning mode enabled or not.
        /// </summary>
        LearningMode = 1 << (int)DeviceStateBitShift.LearningMode,

        /// <summary>
        /// Device state flags indicates the device is for network agent or other.
        /// </summary>
        NetworkAgent = 1 << (int)DeviceStateBitShift.NetworkAgent,

        /// <summary>
        /// Device state flags for in-progress upgrades.
        /// </summary>
        UpgradeSend = 1 << (int)DeviceStateBitShift.UpgradeSend,

        /// <summary>
        /// Obsolete - Terms and Conditions have been deprecated and are no longer used
        /// Starting value for the terms and conditions state.
        /// </summary>
        TermsAndConditionsReserved1 = 1 << (int)DeviceStateBitShift.TermsConditionsState,

        /// <summary>
        /// Obsolete - Terms and Conditions have been deprecated and are no longer used
        /// Reserved for the Terms and Conditions feature.
        /// </summary>
        TermsAndConditionsReserved2 = 1 << ((int)DeviceStateBitShift.TermsConditionsState + 1),

        /// <summary>
        /// Obsolete - Terms and Conditions have been deprecated and are no longer used 
        /// Reserved for the Terms and Conditions feature.
        /// </summary>
        TermsAndConditionsReserved3 = 1 << ((int)DeviceStateBitShift.TermsConditionsState + 2),

        /// <summary>
        /// Mask for the second and third bits of the terms and conditions state.
        /// </summary>
        TermsConditionsState = TermsAndConditionsReserved1 
        | TermsAndConditionsReserved2 
        | TermsAndConditionsReserved3,

        /// <summary>
        /// Device state flag indicates Honeywell device manager is being upgraded.
        /// </summary>
        HoneywellDeviceManagerUpgrading=1<<8,

        /// <summary>
        /// Device state flag indicates to allow ELM agent migration for a device.
        /// </summary>
        AllowElmAgentMigration = 1 << 9,

        // Names the callers use for the members above; new members at the end.
        AffectedByCommand = HoneywellDeviceManagerUpgrading,
    }
}

namespace Dratavo.MobiControl.Entities.DeviceFilter
{
    /// <summary>
    /// The types of supported filters.
    /// </summary>
    public enum DeviceFilterType
    {
        /// <summary>
        /// The legacy filter,
        /// </summary>
        /// <remarks>
        /// The Deployment Server filter (MobiLink) serves the devices in specific device groups. The Deployment Server iterates through 
        /// definitions of device groups defined inside FilterDefinitions node of deploy.config.xml file,  (MCTerminalConfig.xml for current Windows releases,
        /// terminal-conf.ini for older products). For each profile attached to that group: if the service package associated with that profile is complete,  
        /// the Deployment Server compares the device ID, local part, organization unit (OU), or account name, depending on the parameter name against 
        /// the definition element (which uses wildcards) of the device group. The device properties collected are compared with the ConditionSet defined
        /// in the <FilterDefinitions> node for each device group. The filter results must match the conditions as defined for the device, and all individual
        /// items in the filter must match.
        /// </remarks>
        Legacy = 0,

        /// <summary>
        /// The 'extended' filter. From the v6.4 design:
        /// 
        ///  In order to provide more sophisticated device filtering, a new Device Filter is being
        ///  designed to perform the device filtering decisions. This new device filter will overcome
        ///  the deficiencies provided in the current filtering. The new filtering will be designed to use
        ///  these design objectives:
        ///  
        /// The new filter will provide the capability to filter based on any of the selected attributes of any 
        /// of the device properties.  The new filter will "replace" the current set of pre-defined attributes 
        /// for the filter structure that is maintained in the ProfileNamingRules.xml file.  The 
        /// current filter configuration can be imported and used inside the new filter configuration.
        /// 
        /// The new Device filter will provide the capability to filter on any of the device property 
        /// attributes, not just the fixed attributes.  These additional attributes will be provided by the 
        /// 'Group By Condition'. The new device filter will provide more than just an equal to capability to 
        /// compare the device data to the filter criteria. The current filtering provides a service 
        /// configuration section under the <FilterDefinitions> node.  There are sub-nodes of <DeviceGroup> 
        /// nodes defined in this section.  These node sections are searched one at a time until an 'equal' 
        /// match is determined.  Then all packages associated with that group are loaded for this device.  
        /// The new filter will evaluate the filter criteria for all filter configurations and inject the 
        /// selected packages for each configuration.  The packages will provide individual contexts that 
        /// are tagged to the filter configuration.
        /// </summary>
        Extended = 1,

        /// <summary>
        /// This type of filter entry is deprecated and no longer supported.
        /// </summary>
        Profile = 2,

        /// <summary>
        /// This is the filter type of the filter in a rule allowing the rule to add devices.
        /// </summary>
        AddDeviceRuleFilter = 3,

        // Names the callers use for the members above; new members at the end.
        Add = AddDeviceRuleFilter,
    }
}

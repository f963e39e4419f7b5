namespace Dratavo.MobiControl.Entities.Utility
{
    using System;

    /// <summary>
    /// The destinations a type is exported to.
    /// </summary>
    [Flags]
    [Serializable]
    [Export(ExportDestinations.Contracts)]
    public enum ExportDestinations : long
    {
        /// <summary>
        /// No destination
        /// </summary>
        None = 0x0,

        /// <summary>
        /// Java
        /// </summary>
        Java = 0x1,

        /// <summary>
        /// Contracts
        /// </summary>
        Contracts = 0x2,

        /// <summary>
        /// JavaScript
        /// </summary>
        JavaScript = 0x4,

        /// <summary>
        /// C++
        /// </summary>
        CPlusPlus = 0x8,

        /// <summary>
        /// All destinations
        /// </summary>
        All = Java | Contracts | JavaScript | CPlusPlus,

        // Names the callers use for the members above; new members at the end.
        WebJavaScriptEnumeration = JavaScript,
        WebJavaScriptLookup = JavaScript,
        UI_TR8M = JavaScript,
        UI_TR12 = JavaScript,
        UI_TR13 = JavaScript,
        UI_TR14 = JavaScript,
        DeviceUI = JavaScript,
        Api = Contracts,
        XmlWcfApi = 0x20,
        Server = Contracts,
        ManagementServer = 0x10,
        ConfigurationRepository = Contracts,
        CapabilitiesRepository = Contracts,
        Android = Java,
        AndroidForWork = Java,
        SamsungKnox = Java,
        Client = CPlusPlus,
        Ce = CPlusPlus,
        WinMobile = CPlusPlus,
    }
}

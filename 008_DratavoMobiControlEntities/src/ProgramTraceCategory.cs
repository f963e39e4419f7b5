namespace Dratavo.MobiControl.Entities
{
    public enum ProgramTraceCategory
    {
        /// <summary>
        /// The values are explicit and start at General = 0, so a default value falls into General.
        /// </summary>
        General = 0,
        ManagementService = 1,
        DeploymentServer = 2,
        Database = 3,
        AccessControl = 4,
        Client = 5,
        WebConsole = 6,
        ExchangeFilter = 7,
        ProxyFilter = 8,

        // Names the callers use for the members above; new members at the end.
        Core = 9,
    }
}

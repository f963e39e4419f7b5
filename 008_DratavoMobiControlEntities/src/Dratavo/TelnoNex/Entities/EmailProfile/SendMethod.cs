namespace Dratavo.TelnoNex.Entities.EmailProfile
{
    using Dratavo.TelnoNex.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum SendMethod
    {
        /// <summary>
        /// Socket is 0 and so is the default for an uninitialised profile.
        /// </summary>
        Socket = 0,
        CDO
    }
}

namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    /// <summary>
    /// This class represent Rule to Package file Id mapping
    /// used to provision application when package is available
    /// </summary>
    public class RuleMapping
    {
        /// <summary>
        /// Immutable link from a rule to a package Id; Ids are not validated here.
        /// </summary>
        public RuleMapping(int ruleId, int packageId, bool provisionForAllUsers)
        {
            RuleId = ruleId;
            PackageId = packageId;
            ProvisionForAllUsers = provisionForAllUsers;
        }

        public int RuleId { get; private set; }
        public int PackageId { get; private set; }
        public bool ProvisionForAllUsers { get; private set; }
    }
}

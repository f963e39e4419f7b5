using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Microsoft.BusinessStore
{
    /// <summary>
    /// Mappings are keyed by rule Id and package Id; Delete removes the listed packages of one
    /// rule, DeleteByRuleId removes all of them.
    /// </summary>
    public interface IAppCatalogRuleMappingService
    {
        /// <summary>
        /// This method returns Rule to Package mapping by rule Ids.
        /// </summary>
        RuleMapping[] GetMappingByRuleIds( int[] ruleIds );

        /// <summary>
        /// This method adds new or modifies existing Rule to Package mapping
        /// </summary>
        void Update( RuleMapping[] ruleMappings );

        /// <summary>
        /// Deletes Rule to Package mappings corresponding to provided Rule Id and file Id.
        /// </summary>
        void Delete( int ruleId, int[] packageIds );

        /// <summary>
        /// Deletes Rule to Package mappings corresponding to provided Rule Id.
        /// </summary>
        void DeleteByRuleId( int ruleId );
    }
}

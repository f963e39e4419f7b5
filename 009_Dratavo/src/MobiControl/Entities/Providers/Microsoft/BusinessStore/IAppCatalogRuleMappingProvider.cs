using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.BusinessStore
{
    /// <summary>
    /// Links between app catalog rules and packages.
    /// </summary>
    public interface IAppCatalogRuleMappingProvider
    {
        /// <summary>
        /// Gets list of rule mappings by ruleIds
        /// </summary>
        /// <param name="ruleIds">Rule ids</param>
        /// <returns>List of RuleMapping by ruleIds</returns>
        RuleMapping[] GetByRuleIds(int[] ruleIds);

        /// <summary>
        /// Update mapping between appCatalog and package
        /// </summary>
        /// <param name="ruleMappings">Mapping between appCatalog and db_package</param>
        void Update(RuleMapping[] ruleMappings);

        /// <summary>
        /// Deletes rule mapping between appCatalog and package
        /// </summary>
        /// <param name="ruleId">Id of rule</param>
        /// <param name="packageIds">Id of packages</param>
        void Delete(int ruleId, int[] packageIds);

        /// <summary>
        /// Deletes all the package(s) mapped with a specific rule ID
        /// </summary>
        /// <param name="ruleId">Id of rule</param>
        void DeleteByRuleId(int ruleId);
    }
}

using System;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.AndroidWork.Exceptions;
using Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.MobiControl.AndroidWork
{
    /// <summary>
    /// Represents a rule management service for android for work.
    /// </summary>
    /// <remarks>
    /// Rule — user product collection made of products, that can be configured with few policies (feature allowance, app withhold).
    /// </remarks>
    public interface IRuleManagementService
    {
        /// <summary>
        /// Updates the enterprise' collection.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="primaryDomain">The primary domain.</param>
        /// <returns>The affected enterprises.</returns>
        /// <exception cref="Dratavo.MobiControl.AndroidWork.Exceptions.EnterpriseNotFoundException">Enterprise with a specified domain not found</exception>
        /// <exception cref="ArgumentNullException">Parameters cannot be null</exception>
        /// <exception cref="InternalLogicException">Enterprise do not contain a rule with a given ID</exception>
        Enterprise[] UpdateCollection(ConfiguredProductCollection collection, string primaryDomain);

        /// <summary>
        /// Gets the rule primary domain.
        /// </summary>
        /// <param name="ruleId">The rule id.</param>
        /// <returns>Primary domain or null, if the corresponding enterprise cannot be found.</returns>
        /// <remarks>
        /// Assumes, that rule is preserved, even if unbinded.
        /// </remarks>
        string GetRulePrimaryDomain(int ruleId);

        /// <summary>
        /// Gets the collection from specified rule.
        /// </summary>
        /// <param name="ruleId">The rule id.</param>
        /// <returns>Configured product collection or null, if not found.</returns> 
        ConfiguredProductCollection GetCollection(int ruleId);

        /// <summary>
        /// Gets the collections.
        /// </summary>
        /// <param name="ruleIds">The rule ids.</param>
        /// <returns>Corresponding configured product collections.</returns>
        ConfiguredProductCollection[] GetCollections(int[] ruleIds);
        
        /// <summary>
        /// Unbinds rule and all bound to it user product collections.
        /// </summary>
        /// <param name="ruleId">Identifier of rule.</param>
        /// <returns>An Android Work enterprise, that contains unbinded rule.</returns>
        /// <exception cref="RuleNotFoundException">Rule to remove has been not found.</exception>
        /// <exception cref="EnterpriseNotFoundException">Enterprise to remove has been not found.</exception>
        Enterprise UnbindRule(int ruleId);
    }
}

/*
 * Declares the rule store: reads by device, rule type, logical id, target, package version, id and
 * name, each shaped by a GetRuleOptions argument, plus insert, update, enable and delete. Most
 * reads take a System.Type that selects the rule kind. GetByName, by contrast, takes the rule type
 * as an int.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Rules.AddDevices;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Interface indicates that implementing class provides rules.
    /// </summary>
    public interface IRuleProvider : IDataProvider
    {
        IEnumerable<Rule> GetByDevice( string deviceId, Type ruleType, GetRuleOptions options );

        /// <summary>
        /// Takes the caller's principal id, group SIDs and a rights bitmask, so the results depend
        /// on who is asking as well as on tenant, type and family.
        /// </summary>
        IEnumerable<Rule> GetByRuleType( Guid tenantId, Type ruleType, DeviceFamily deviceFamily, int principalId, IEnumerable<string> groupSids, long rights, GetRuleOptions options );

        bool IsRuleTagInUse( int ruleId, string ruleTag );
        
        IEnumerable<Rule> GetByLogicalId( Guid tenantId, string logicalId, Type ruleType, GetRuleOptions options );

        /// <summary>
        /// Returns RuleEntry items rather than full Rule objects, and takes one right value for the
        /// principal check.
        /// </summary>
        IEnumerable<RuleEntry> FindByTarget( Guid tenantId, string logicalId, DeviceFamily family, Type ruleType, GetRuleOptions options, int principalId, long right );

        IEnumerable<Rule> GetByPackageVersion( int packageVersionId, GetRuleOptions options );

        Rule GetById( int ruleId, GetRuleOptions options );

        UnifiedEnrollmentMapping GetMappingById( int mappingId );

        /// <summary>
        /// Returns the rule with the given name and configuration or null if no matching rule exists.
        /// </summary>
        Rule GetByName( Guid tenantId, string name, GetRuleOptions options, DeviceFamily family, int ruleType );

        bool Delete( int ruleId );

        /// <summary>
        /// Returns an int; Update and Delete report success as a bool instead.
        /// </summary>
        int Insert( Rule rule );

        bool Update( Rule rule );

        /// <summary>
        /// Needs only the id and the new flag, so the caller does not have to load or rebuild the
        /// whole Rule to switch it on or off.
        /// </summary>
        bool UpdateEnabled( int ruleId, bool enabled );

        IEnumerable<Rule> GetRelocationRulesByDestination( string logicalId, bool includeFilterRelocationRules );

        /// <summary>
        /// Unlike GetByRuleType, it takes no tenant id and no group SIDs, only the principal and
        /// its rights.
        /// </summary>
        IEnumerable<RuleEntry> GetRuleListByType( Type ruleType, DeviceFamily deviceFamily, int principalId, long rights );

    }
}

/*
 * Stores settings keyed by a free string name rather than an enum, and builds enrollment URIs for
 * a rule and device family.
 */
using Dratavo.MobiControl.Entities.Rules;
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISettingProvider2 : IDataProvider
    {
        string GetByName( string name );

        bool Insert( string name, string value );

        void InsertOrUpdate( string name, string value );

        /// <summary>
        /// Takes the expected current value along with the new one and returns a bool, so a caller
        /// can tell whether its update applied.
        /// </summary>
        bool UpdateHaving( string name, string newValue, string originalValue );

        Uri GenerateEnrollmentUrl( int ruleId, DeviceFamily family );
    }
}

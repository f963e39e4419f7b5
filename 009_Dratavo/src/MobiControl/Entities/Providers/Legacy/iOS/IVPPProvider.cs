/*
 * Stores VPP applications and their codes. Applications are read by int id, by application id with
 * an optional rule, or by rule. Codes are read by code text, device, status or application, either
 * whole or paged. Codes are inserted, updated in bulk and captured for devices.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.iOS;

namespace Dratavo.MobiControl.Entities.Providers.Legacy.iOS
{
    public interface IVPPProvider : IDataProvider
    {
        /// <summary>
        /// A null ruleId is allowed, here and in the other overloads that take an int? rule.
        /// </summary>
        VPPApplication GetVPPApplication( string applicationId, int? ruleId );

        void ClearUnusedCodes( int id );

        VPPApplication GetVPPApplication( int id );

        VPPApplicationStatistics GetVPPApplicationStatistics( int id );

        VPPApplicationStatistics GetVPPApplicationStatistics( string strongId, int? ruleId );

        IEnumerable<VPPApplication> GetVPPApplications( string applicationId );

        IEnumerable<VPPApplication> GetVPPApplications( string[] applicationIds );

        IEnumerable<VPPApplication> GetVPPApplicationsByRule( int ruleId );

        VPPCode GetVPPCodeByCode( string code );

        IEnumerable<VPPCode> GetVPPCodesByCodes( IEnumerable<string> codes );

        IEnumerable<VPPCode> GetVPPCodesByDeviceId( string id );

        /// <summary>
        /// Takes the rows to insert and the rows to update as separate sets in one call.
        /// </summary>
        void BulkUpdateCodes( IEnumerable<VPPCode> insertSet, IEnumerable<VPPCode> updateSet );

        VPPCode GetVPPCodeById( int id );
        
        IEnumerable<VPPCode> GetVPPCodes( int vppApplicationId );

        /// <summary>
        /// Pages by start and count and returns a Page rather than a plain sequence.
        /// </summary>
        Page<VPPCode> GetVPPCodes( int vppApplicationId, int start, int count );

        /// <summary>
        /// Also takes a sort string that combines the column and the direction.
        /// </summary>
        Page<VPPCode> GetVPPCodes( string applicationBundleId, int? ruleId, string sortColumnAndDirection, int start, int count );

        IEnumerable<VPPCode> GetVPPCodesByStatus( VPPCodeStatus status );

        IEnumerable<VPPCode> GetVPPCodesByApplicationId( string applicationId );

        void DeleteApplication( IEnumerable<int> applicationIds );

        int InsertVPPApplication( VPPApplication application );

        int InsertVPPCode( VPPCode code );

        int UpdateVPPApplication( VPPApplication application );

        int UpdateVPPCode( VPPCode code );

        int UpdateVPPApplicationRuleReference( int vppApplicationId, int ruleId );

        /// <summary>
        /// Takes an application id and a device id and returns an int.
        /// </summary>
        int CaptureAvailableVPPCode (int vppApplicationId, string deviceId);

        IEnumerable<string> GetDeviceIdsByRuleId( int ruleId );
    }
}

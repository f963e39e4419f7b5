/*
 * Declares per-tenant storage for Knox licenses, and every member takes the tenant Guid first. A
 * single license is addressed by a string license guid. Insert returns a string, and Enable uses
 * one flag to switch a license on or off.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IKnoxLicenseProvider
    {
        IEnumerable<KnoxLicense> GetAll(Guid tenantId);
        KnoxLicense GetById(Guid tenantId, string licenseGuid);
        string Insert(Guid tenantId, KnoxLicense license);
        void Update(Guid tenantId, KnoxLicense license);
        void Delete(Guid tenantId, string licenseGuid);
        void Enable(Guid tenantId, string licenseGuid, bool enableLicense);
    }
}

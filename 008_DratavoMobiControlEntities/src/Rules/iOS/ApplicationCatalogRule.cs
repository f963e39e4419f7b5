/*
 * iOS app catalog rule: optional banner and icon file ids, plus separate lists of enterprise and
 * consumer app entries.
 */
using System.Collections.Generic;
namespace Dratavo.MobiControl.Entities.Rules.iOS
{
    public class ApplicationCatalogRule : Rule
    {
        public int? BannerFileId { get; set; }
        public int? IconFileId { get; set; }
        public IEnumerable<ApplicationCatalogEntry> EnterpriseApplications { get; set; }
        public IEnumerable<ApplicationCatalogEntry> ConsumerApplications { get; set; }
    }
}

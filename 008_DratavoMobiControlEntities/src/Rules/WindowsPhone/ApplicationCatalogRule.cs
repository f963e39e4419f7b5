/*
 * A rule subtype with optional banner and icon file ids and a sequence of enterprise application
 * catalog entries.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules.WindowsPhone
{
    public class ApplicationCatalogRule : Rule
    {
        public int? BannerFileId { get; set; }
        public int? IconFileId { get; set; }
        public IEnumerable<ApplicationCatalogEntry> EnterpriseApplications { get; set; }
    }
}

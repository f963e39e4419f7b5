/*
 * One version of the terms: heading, version string, uploaded document name, stored file id and
 * the time it was last updated.
 */
using System;

namespace Dratavo.MobiControl.Entities.Rules.TermsAndConditions
{
    public class TermsAndConditionsVersion
    {
        public string Heading { get; set; }
        public string Version { get; set; }
        public string UploadedDocumentName { get; set; }
        public int FileId { get; set; }
        public DateTime LastUpdate { get; set; }
    }
}

/*
 * Message data tied to an email profile id, with To, CC and BCC recipient sequences, a subject and
 * a body; nothing here checks addresses or requires any recipients.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    public class Email
    {
        public int EmailProfileId { get; set; }
        public IEnumerable<string> Recipients { get; set; }
        public IEnumerable<string> CopyRecipients { get; set; }
        public IEnumerable<string> BlindCopyRecipients { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}

/*
 * The text of a security question, keyed by tenant and question id.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class SecurityQuestion
    {
        public Guid TenantId { get; set; }

        public int QuestionId { get; set; }

        public string Text { get; set; }
    }
}

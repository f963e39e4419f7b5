/*
 * Holds an email action's settings: an id and name, the recipients, subject and message, and a
 * priority stored as a short.
 */
namespace Dratavo.MobiControl.Entities.Actions
{
    using System.Collections.Generic;
    using Entities.EmailProfile;

    public class ActionEmailProfile
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public IEnumerable<Recipient> Recipient { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public short Priority { get; set; }
    }
}

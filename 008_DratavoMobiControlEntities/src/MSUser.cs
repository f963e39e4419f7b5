/*
 * Links a user id and IP to a server id, with an optional principal id and a logon time.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class MSUser
    {
        public int UserId { get; set; }
        public string IP { get; set; }
        public int ServerId { get; set; }
        public int? PrincipalId { get; set; }
        public DateTime TimeLogOn { get; set; }
    }
}

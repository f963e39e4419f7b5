/*
 * Holds a management server's settings: numeric id, name, URL, log-file flag and credentials, with
 * Password carrying the Secure attribute.
 */
namespace Dratavo.MobiControl.Entities
{
    using Dratavo.Utilities;

    public class ManagementServer
    {
        public int ServerId { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        public bool LogFile { get; set; }

        public string UserId { get; set; }

        [Secure]
        public string Password { get; set; }
    }
}

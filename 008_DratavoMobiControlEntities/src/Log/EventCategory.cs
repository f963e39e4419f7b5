/*
 * A log event category with a name, description, integer Lifespan, archive flag and last-change
 * user and time.
 */
using System;

namespace Dratavo.MobiControl.Entities.Log
{
    public class EventCategory
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Lifespan { get; set; }

        public string LastChangeUser { get; set; }

        public DateTime LastChangeTime { get; set; }

        public bool RequireArchive { get; set; }
    }
}

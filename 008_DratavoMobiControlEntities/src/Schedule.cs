/*
 * A named schedule with an id, in which both the period and the date-time are optional.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class Schedule
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public TimeSpan? Period { get; set; }
        public DateTime? DateTime { get; set; }
    }
}

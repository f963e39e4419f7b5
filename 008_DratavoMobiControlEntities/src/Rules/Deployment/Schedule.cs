/*
 * A deployment time, with a flag for reading it as UTC.
 */
using System;
namespace Dratavo.MobiControl.Entities.Rules.Deployment
{
    public class Schedule
    {
        public DateTime Date { get; set; }
        public bool UseUtc { get; set; }
    }
}

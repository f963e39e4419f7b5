/*
 * Describes a table by int id and name, with JoinFrom, JoinTo and Filter strings.
 */
using System;

namespace Dratavo.MobiControl.Entities.DeviceProperty
{
    public class DevicePropertyTable
    {
        public int Id { get; set; }

        public String Name { get; set; }

        public string JoinFrom { get; set; }

        public string JoinTo { get; set; }

        public string Filter { get; set; }
    }
}

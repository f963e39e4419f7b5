/*
 * Describes one counter for registration and creation: its enum key, its kind, the name it is
 * registered and opened under, and its help text. The three-argument constructor reuses the name
 * as the description.
 */
using System;

namespace Dratavo.MobiControl.Core.Diagnostics
{
    internal class CounterInfo
    {
        public CounterInfo(Counter counter, CounterType counterType, string name, string description)
        {
            // Null name or description is rejected up front, because both are later used as the
            // counter name and help text at registration.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (description == null)
            {
                throw new ArgumentNullException("description");
            }

            this.Counter = counter;
            Name = name;
            Description = description;
            this.CounterType = counterType;
        }

        public CounterInfo(Counter counter, CounterType counterType, string name)
            : this(counter, counterType, name, name)
        {
        }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public Counter Counter { get; private set; }

        public CounterType CounterType { get; private set; }
    }
}

using System;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    /// <summary>
    /// Marks a profile member whose value correlates the profile with a device entry; the optional
    /// name is the member it correlates with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class CorrelationDataAttribute : Attribute
    {
        public CorrelationDataAttribute()
        {
        }

        public CorrelationDataAttribute(string correlatedWith)
        {
            CorrelatedWith = correlatedWith;
        }

        public string CorrelatedWith { get; private set; }
    }
}

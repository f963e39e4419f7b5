using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    /// Inherited is false, so reading the attribute through an inherited override's own member data
    /// does not see it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class PolicySettingAttribute : Attribute
    {
        public PolicySettingAttribute()
        {
            // Boolean is the default format, which is why the bool properties leave Format unset.
            Format = MetaFormat.Boolean;
        }

        public MetaFormat Format { get; set; }

        public string Area { get; set; }

        /// <summary>
        /// Holds the rule for combining this property when sections are merged.
        /// </summary>
        public PolicySettingMergeOperation MergeOperation { get; set; }
    }
}

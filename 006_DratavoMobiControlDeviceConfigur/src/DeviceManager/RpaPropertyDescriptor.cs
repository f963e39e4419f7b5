/*
 * Pairs a reflected property with its RpaPropertyNameAttribute, which is looked up once in the
 * constructor and searched for with inherit set to true. NameAttribute is null when the property
 * has no such attribute, and GetRpaProperties relies on that to filter properties out.
 */
using System.Reflection;

using Dratavo.MobiControl.Entities.Honeywell;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public sealed class RpaPropertyDescriptor
    {
        internal RpaPropertyDescriptor(PropertyInfo property)
        {
            if (property == null)
            {
                throw new System.ArgumentNullException("property");
            }

            Property = property;
            NameAttribute = property.GetSingleOrDefaultCustomAttribute<RpaPropertyNameAttribute>(true);
        }

        public PropertyInfo Property { get; private set; }

        public RpaPropertyNameAttribute NameAttribute { get; private set; }
    }
}

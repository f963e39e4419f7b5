/*
 * Abstract base for the configuration sections. It carries a nullable Id, a container and an
 * origin, and it keeps IsEnabled and LastUpdate out of JavaScriptSerializer output through
 * ScriptIgnore. It also supplies overridable defaults: a NotSpecified family, a non-native MDM
 * payload, and a Validate that yields an empty sequence until a subclass overrides it.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public abstract class DeviceConfigurationSection
    {
        public int? Id { get; set; }

        [ScriptIgnore]
        public bool IsEnabled { get; set; }

        [ScriptIgnore]
        public DateTime LastUpdate { get; set; }

        public string OriginLogicalId { get; set; }

        public int ContainerId { get; set; }

        public virtual DeviceFamily DeviceFamily { get { return DeviceFamily.NotSpecified; } }

        public virtual bool IsNativeMdmPayload { get { return false; } }

        public virtual IEnumerable<BusinessLogicException> Validate()
        {
            yield break;
        }
    }
}

using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.iOS;
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents a configuration for sign-in single signOn payload.
    /// </summary>
    public class SsoSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Gets or sets the list of configuration for Single Sign On payload
        /// </summary>
        public IEnumerable<Sso> Sso { get; set; }

        /// <summary>
        /// Gets the device family that the configuration belongs to.
        /// </summary>
        /// <value>
        /// The device family that the configuration belongs to.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            // The list of single sign-on settings is sent only to Apple devices.
            get { return DeviceFamily.iOS;}
        }

        /// <summary>
        /// True marks single sign-on as a native MDM payload, in line with the other Apple
        /// sections.
        /// </summary>
        public override bool IsNativeMdmPayload => true;
    }
}

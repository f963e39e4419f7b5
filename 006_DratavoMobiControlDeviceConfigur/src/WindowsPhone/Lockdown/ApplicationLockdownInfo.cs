using System.Web.Script.Serialization;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
	/// <summary>
	/// Describes one application placed on a locked-down device's start layout.
	/// </summary>
	public class ApplicationLockdownInfo
    {
		#region properties

		/// <summary>
        /// Name of the application.
		/// </summary>
		public string ApplicationName { get; set; }

		/// <summary>
		/// Identifier for the application, set together with ApplicationName.
		/// </summary>
		public string ProductId { get; set; }

		public FirstPartyAppType FirstPartyAppType { get; set; }

		/// <summary>
        /// Pin To start Information.
		/// </summary>
		public PinToStartInfo PinToStartInfo { get; set; }

		/// <summary>
        /// Parameters to be send to application while launch by assignedaccess feature.
		/// </summary>
		public string Parameters { get; set; }

		/// <summary>
		/// Specify whether the application should be launched automatically when the device is locked down.
		/// </summary>
		public bool AutoRun { get; set; }

		/// <summary>
		/// Flag stored alongside FirstPartyAppType; the shown code does not keep the two in step.
		/// </summary>
		public bool FirstPartyApp { get; set; }

		#endregion
	}
}

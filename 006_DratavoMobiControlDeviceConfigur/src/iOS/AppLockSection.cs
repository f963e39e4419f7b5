using Dratavo.MobiControl.Entities;
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
	/// <summary>
	/// Single-app lock settings. Most of the hardware switches can only be changed while the device
	/// is not locked to the app.
	/// </summary>
	public class AppLockSection : DeviceConfigurationSection
	{
		public string ApplicationName { get; set; }

		public string ApplicationId { get; set; }

		/// <summary>
		/// Gets or sets the value of Disable Touch.
		/// </summary>
		/// <remarks>
		/// When enabled any touch screen interaction is disabled while the AppLock
		/// is active. This setting can only be set when the device is not under AppLock,
		/// once disabled only the DeviceAutoLock setting's value can be changed.
		/// </remarks>
		public bool DisableTouch { get; set; }

		/// <summary>
		/// Gets or sets the value of Disable Device Rotation.
		/// </summary>
		public bool DisableDeviceRotation { get; set; }

		/// <summary>
		/// Gets or sets the value of Disable Volume Buttons.
		/// </summary>
		/// <remarks>
		/// When enabled any volume adjustment button interactions are disabled while the
		/// AppLock is active, however, the device number accessibility shortcut still works.
		/// This setting can only be set when the device is not under AppLock. Once disabled
		/// only the DeviceAutoLock setting's value can be changed.
		/// </remarks>
		public bool DisableVolumeButtons { get; set; }

		/// <summary>
		/// Gets or sets the value of Disable Ringer Switch.
		/// </summary>
		/// <remarks>
		/// When enabled any ring-silence button interactions are disabled while the AppLock is active.
		/// This setting can only be set when the device is not under AppLock, once disabled
		/// only the DeviceAutoLock setting's value can be changed.
		/// </remarks>
		public bool DisableRingerSwitch { get; set; }

		/// <summary>
		/// Gets or sets the value of Disable Sleep Wake Button.
		/// </summary>
		/// <remarks>
		/// When enabled any sleep-wake button interactions are disabled while the AppLock is active,
		/// however, the device number accessibility shortcut still works.
		/// This setting can only be set when the device is not under app lock. Once disabled
		/// only the DeviceAutoLock setting's value can be changed.
		/// </remarks>
		public bool DisableSleepWakeButton { get; set; }

		/// <summary>
		/// Gets or sets the value of Disable Auto Lock.
		/// </summary>
		/// <remarks>
		/// When enabled any inactivity lock interactions are disabled while the AppLock is active.
		/// This setting can only be changed when the device is not under AppLock.
		/// </remarks>
		public bool DisableAutoLock { get; set; }

		/// <summary>
		/// Gets or sets the value of Enable Voiceover.
		/// </summary>
		public bool EnableVoiceover { get; set; }

		/// <summary>
		/// Gets or sets the value of Enable Zoom.
		/// </summary>
		public bool EnableZoom { get; set; }

		/// <summary>
		/// Gets or sets the value of Enable Invert Colors.
		/// </summary>
		public bool EnableInvertColors { get; set; }

		/// <summary>
		/// Gets or sets the value of Enable Assistive Touch.
		/// </summary>
		public bool EnableAssistiveTouch { get; set; }

		/// <summary>
		/// Gets or sets the value of Enable Speak Selection.
		/// </summary>
		public bool EnableSpeakSelection { get; set; }

		/// <summary>
		/// Gets or sets the value of Enable Mono Audio.
		/// </summary>
		public bool EnableMonoAudio { get; set; }

		/// <summary>
		/// Gets or sets the value of Allow Voiceover Adjustment.
		/// </summary>
		public bool AllowVoiceoverAdjustment { get; set; }

		/// <summary>
		/// Gets or sets the value of Allow Zoom Adjustment.
		/// </summary>
		public bool AllowZoomAdjustment { get; set; }

		/// <summary>
		/// Gets or sets the value of Allow Invert Color Adjustment.
		/// </summary>
		public bool AllowInvertColorAdjustment { get; set; }

		/// <summary>
		/// Gets or sets the value of Allow Assistive Touch Adjustment.
		/// </summary>
		public bool AllowAssistiveTouchAdjustment { get; set; }

		public override DeviceFamily DeviceFamily
		{
			get { return DeviceFamily.iOS; }
		}

		public override bool IsNativeMdmPayload => true;
	}
}

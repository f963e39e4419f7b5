using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.iOS;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
#pragma warning disable 436
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class AppleSessionStateChange : Change<Dratavo.MobiControl.Entities.iOS.SessionState>
	{
		public AppleSessionStateChange(Dratavo.MobiControl.Entities.iOS.SessionState appleSessionStateOldValue, Dratavo.MobiControl.Entities.iOS.SessionState appleSessionStateNewValue, Change<string> deviceCertificateSerialNumberChange, Change<string> deviceUserNameChange, Change<string> deviceDomainNameChange, Change<bool?> wasDeviceEnrollmentValidatedChange, AppleCommandChange[] commandsChanges)
			: base(appleSessionStateOldValue, appleSessionStateNewValue, ChangeType.Changed)
		{
			DeviceCertificateSerialNumberChange = deviceCertificateSerialNumberChange;
			DeviceUserNameChange = deviceUserNameChange;
			DeviceDomainNameChange = deviceDomainNameChange;
			WasDeviceEnrollmentValidatedChange = wasDeviceEnrollmentValidatedChange;
			CommandsChanges = commandsChanges;
		}

		private AppleSessionStateChange(Dratavo.MobiControl.Entities.iOS.SessionState appleSessionStateOldValue, Dratavo.MobiControl.Entities.iOS.SessionState appleSessionStateNewValue, ChangeType changeType)
			: base(appleSessionStateOldValue, appleSessionStateNewValue, changeType)
		{
			DeviceCertificateSerialNumberChange = Change<string>.Empty;
			DeviceUserNameChange = Change<string>.Empty;
			DeviceDomainNameChange = Change<string>.Empty;
			WasDeviceEnrollmentValidatedChange = Change<bool?>.Empty;
			CommandsChanges = new AppleCommandChange[0];
		}

		public static AppleSessionStateChange CreateAsAdded(Dratavo.MobiControl.Entities.iOS.SessionState appleSessionState)
		{
			return new AppleSessionStateChange(null, appleSessionState, ChangeType.Added);
		}

		public static AppleSessionStateChange CreateAsRemoved(Dratavo.MobiControl.Entities.iOS.SessionState appleSessionState)
		{
			return new AppleSessionStateChange(appleSessionState, null, ChangeType.Removed);
		}

		public Change<string> DeviceCertificateSerialNumberChange { get; private set; }
		public Change<string> DeviceUserNameChange { get; private set; }
		public Change<string> DeviceDomainNameChange { get; private set; }
		public Change<bool?> WasDeviceEnrollmentValidatedChange { get; private set; }
		public AppleCommandChange[] CommandsChanges { get; private set; }
	}
#pragma warning restore 436
}

/*
 * Package installation status codes in three bands: negative values from -16 to -1 are errors, 0
 * to 3 are explicit installation states, and 100 and 101 cover uninstalling.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
	public enum PackageInstallationStatusType
	{
		#region Error code

		/// <summary>
		/// Every error member is negative, so a sign test separates failures from states.
		/// </summary>
		AnotherVersionAlreadyInstalled = -16,

		CircularDependency = -15,

		NotSupported = -14,

		PrescriptAbort = -13,

		MissingDependency = -12,

		UserAborted = -11,

		InvalidPackage = -10,

		IncompatiblePlatform = -9,

		InsufficientFreeSpace = -8,

		DuplicatedPackage = -7,

		LowerVersion = -6,

		FileIO = -5,

		CreateFile = -4,

		PackageFileNotFound = -3,

		CommunicationError = -2,

		FailedToInstall = -1,

		#endregion

		#region ExplicitInstallationStatus

		Installed = 0,

		PendingInstall = 1,

		ForceInstall = 2,

		Downloaded = 3,

		#endregion

		#region Extra statuses

		Uninstalled = 100,

		PendingUninstall = 101

		#endregion
	}
}

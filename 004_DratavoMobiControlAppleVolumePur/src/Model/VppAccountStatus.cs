namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
	/// <summary>
	/// The status of a <see cref="VppAccount" /> .
	/// </summary>
	public enum VppAccountStatus
	{
		/// <summary>
		/// The account is normal (not marked for deletion).
		/// </summary>
		Normal,

		/// <summary>
		/// The account is marked for deletion.
		/// </summary>
		PendingDeletion,

		/// <summary>
		/// The account has been deleted.
		/// </summary>
		Deleted,
		
		/// <summary>
		/// The account doesn't own by the Client
		/// </summary>
		NotOwned

	}
}

namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
	/// <summary>
	/// The status of a user under VPP program.
	/// </summary>
	public enum VppUserStatus
	{
		/// <summary>
		/// Not identified due to error or because the user hasn't been determined.
		/// </summary>
		None,

		/// <summary>
		/// The user has been registered by Apple, but hasn't had a license or invitation associated.
		/// </summary>
		Registered,

		/// <summary>
		/// The user has had licenses or an invitation associated.
		/// </summary>
		Associated,

		/// <summary>
		/// The user has been retired, causing all of their licenses and invitations to be disassociated.
		/// </summary>
		Retired,

		/// <summary>
		/// The user has been deleted.
		/// </summary>
		Deleted
	}
}

namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
	/// <summary>
	/// Represents result of account cleanup
	/// </summary>
	public enum AccountCleanupResult
	{
		/// <summary>
		/// The account clean up is successful
		/// </summary>
		Success = 0,
		/// <summary>
		/// Clean up an not owned account won't delete lincenes and users
		/// </summary>
		AccountNotOwned = -2
	}
}

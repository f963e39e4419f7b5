using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
	/// <summary>
	/// A deleegate to implement call back functionality.
	/// </summary>
	public delegate bool ShouldStopMaintenanceTask();

	/// <summary>
	/// Defines contract for volume purchase related methods
	/// </summary>
	[InheritedExport(typeof(IVolumePurchaseProgramService))]
	public interface IVolumePurchaseProgramService
	{
		/// <summary>
		/// Adds an account using the given info. It will claim ownership over the account in the process.
		/// </summary>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <param name="rawToken">The raw client token defined by Apple.</param>
		/// <param name="name">The user-friendly name of the account.</param>
		/// <param name="productsInfo">
		/// Contains information on the products to be added with the account. These products are provided on initial account creation. They are
		/// the product that this account may distribute. On subsequent account refreshes, they are the products that this account can also
		/// distribute (in addition to those that it created). Pass only products with 'IApp' ProductType. If new products are added, they
		/// will be added to the previously saved list. Pass this argument as blank or null to skip.
		/// </param>
		/// <param name="retireExistingUsers">if set to <c>true</c>, all pre-existing users for the account are set to retired.</param>
		/// <returns>The newly added account.</returns>
		VppAccount AddAccount(string accountId, string rawToken, string name, ICollection<AppleProduct> productsInfo, bool retireExistingUsers);

		/// <summary>
		/// Adds an account using the given info. It will claim ownership over the account in the process. This method is for MP API use only.
		/// If an account with the same account id name exist in server database which is not belongs to client, this method will exit and return null.
		/// </summary>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <param name="rawToken">The raw client token defined by Apple.</param>
		/// <param name="name">The user-friendly name of the account.</param>
		/// <param name="productsInfo">
		/// Contains information on the products to be added with the account. These products are provided on initial account creation. They are
		/// the product that this account may distribute. On subsequent account refreshes, they are the products that this account can also
		/// distribute (in addition to those that it created). Pass only products with 'IApp' ProductType. If new products are added, they
		/// will be added to the previously saved list. Pass this argument as blank or null to skip.
		/// </param>
		/// <param name="retireExistingUsers">if set to <c>true</c>, all pre-existing users for the account are set to retired.</param>
		/// <returns>The newly added account. Null if another account with the same Account Id exist in the server which doesn't belongs to client</returns>
		VppAccount AddAccountAndClaimOwnership(string accountId, string rawToken, string name, ICollection<AppleProduct> productsInfo, bool retireExistingUsers);

		/// <summary>
		/// Deletes an existing account. This triggers server-side clean-up. Any licenses that have been associated will be disassociated. Any users
		/// that have been registered will be deleted.
		/// </summary>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <returns></returns>
		Task DeleteAccountAsync(string accountId);

		/// <summary>
		/// Gets an existing account.
		/// </summary>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <returns>The requested account. Null if the account is not owned.</returns>
		VppAccount GetAccount(string accountId);

		/// <summary>
		/// Gets an existing account.
		/// </summary>
		/// <param name="ids">the account ids used in mobicontrol server.</param>
		/// <returns>The requested account. Null if the account doesn't exist</returns>
		ICollection<VppAccount> GetAccountByIds(int[] ids);

		/// <summary>
		/// Gets account information from Apple. This will not add the account to MobiControl, nor will it claim ownership of the account. This
		/// call should be used to determine what products are available before actually adding the account, which establishes ownership.
		/// </summary>
		/// <param name="rawToken">The raw client token defined by Apple.</param>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <returns>Information on the given VPP account.</returns>
		VppAccountInfo GetAccountInfo(string rawToken, string accountId);

		/// <summary>
		/// Gets all existing accounts.
		/// </summary>
		/// <returns>The requested accounts. Will return an empty list, never null.</returns>
		ICollection<VppAccount> GetAllAccounts();

		/// <summary>
		/// Gets a type of reference rule by its VPP account Id.
		/// </summary>
		/// <param name="accountId">The VPP account id defined by Apple.</param>
		/// <returns>List of reference rules contains the given account.</returns>
		ICollection<Rule> GetReferenceRulesByAccount(string accountId);

		/// <summary>
		/// Refreshes an existing account.
		/// </summary>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <returns>The account with all of its current properties updated from Apple.</returns>
		VppAccount RefreshAccount(string accountId);

		/// <summary>
		/// Refreshes an existing account, optionally forcing a full check (which can be slow).
		/// </summary>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <param name="isFullUpdate">True to check check all licenses/users for potential updates.</param>
		/// <returns>
		/// The account with all of its current properties updated from Apple.
		/// </returns>
		VppAccount RefreshAccount(string accountId, bool isFullUpdate);

		/// <summary>
		/// Updates an existing account.
		/// </summary>
		/// <param name="accountId">The account id defined by apple.</param>
		/// <param name="rawToken">The new raw client token defined by Apple.</param>
		/// <param name="name">The new user-friendly name of the account.</param>
		/// <param name="productsInfo">
		/// Contains information on the products to be added with the account. These products are provided on initial account creation. They are
		/// the product that this account may distribute. On subsequent account refreshes, they are the products that this account can also
		/// distribute (in addition to those that it created). Pass only products with 'IApp' ProductType. If new products are added, they
		/// will be added to the previously saved list. Pass this argument as blank or null to skip.
		/// </param>
		/// <returns>
		/// The account with all of its current properties updated from Apple.
		/// </returns>
		VppAccount UpdateAccount(string accountId, string rawToken, string name, ICollection<AppleProduct> productsInfo);

		/// <summary>
		/// Claims ownership to the specified account.  This should be used whenever upgrading to version 5.4 or when links from one MobiControl
		/// server to others become public.
		/// </summary>
		/// <param name="accountId">The account id defined by Apple.</param>
		/// <returns>The account, having been claimed by this MobiControl server.</returns>
		VppAccount ClaimAccountOwnership(string accountId);

		/// <summary>
		/// Cleanups an existing account.
		/// </summary>
		/// <param name="vppAccount">The VPP account.</param>
		/// <returns>
		/// Any value one of <see cref="AccountCleanupResult"/>.
		/// </returns>
		AccountCleanupResult CleanupAccount(VppAccount vppAccount);
		
		/// <summary>
		/// Cleanups an existing account.
		/// </summary>
		/// <param name="vppAccount">The VPP account.</param>
		/// <returns>Any value of cleanup result <see cref="AccountCleanupResult"/></returns>
		AccountCleanupResult CleanupAccountAsync(VppAccount vppAccount);

		/// <summary>
		/// Resets the service configuration URL cache. This is primarily useful for testing.
		/// </summary>
		void ResetServiceConfigUrlCache();

		/// <summary>
		/// Retrieves VPP licenses by license ids.
		/// </summary>
		/// <param name="licenseIds">The license ids array.</param>
		/// <returns>List of VPP licenses.</returns>
		ICollection<VppLicense> GetLicenseByLicenseIds(int[] licenseIds);

		/// <summary>
		/// Assigns a license for an enterprise application to a device.
		/// </summary>
		/// <param name="entry">The app entry.</param>
		/// <param name="device">The device to which the license is assigned.</param>
		/// <returns>The VPP license that has been assigned to the device.</returns>
		/// <exception cref="MobiControlApiException">ErrNoAvailableLicenses: There are no unassigned licenses in the VPP account.</exception>
		/// <exception cref="MobiControlApiException">ErrNoLicensesAllowed: The VPP account has been removed or has removed all uses.</exception>
		VppLicense AssignLicenseToDevice(ApplicationCatalogEntry entry, Device device);

		/// <summary>
		/// Retrieves the user registered to the specified device's Lost Mode ID.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="account">The account.</param>
		/// <returns>The registered user, or null if the user is not registered.</returns>
		VppUser GetUserByDevice(Device device, VppAccount account);
		
		/// <summary>
		/// Gets the user based on iTunes ID hash
		/// </summary>
		/// <param name="itunesIdHash">iTunes ID </param>
		/// <param name="vppAccount">VPP account instance</param>
		/// <returns>VPP User instance if the account is a owner, otherwise null</returns>
		VppUser GetUserByITunesIdHash(string itunesIdHash, VppAccount vppAccount);
		
		/// <summary>
		/// Sends an invitations URL to the device.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="invitationUrl">The invitation URL.</param>
		/// <returns>The updated VPP user, along with their assigned status and last-sent date.</returns>
		/// <exception cref="MobiControlApiException">ErrNoAvailableLicenses: There are no unassigned licenses.</exception>
		/// <exception cref="MobiControlApiException">ErrUserAlreadyInvited: The user has already been invited.</exception>
		/// <exception cref="MobiControlApiException">ErrNoLicensesAllowed: The VPP account has been removed or has removed all uses.</exception>
		VppUser InvitationSentToDevice(Device device, System.Uri invitationUrl);

		/// <summary>
		/// Retires a user, disassociating all of their licenses.
		/// </summary>
		/// <param name="userIdentifier">The user identifier.</param>
		/// <param name="vppAccount">The VPP account.</param>
		void RetireUser(string userIdentifier, VppAccount vppAccount);

		/// <summary>
		/// Gets list of product by bundleIds
		/// </summary>
		/// <param name="bundleIds">list of bundleIds</param>
		/// <returns>list of product</returns>
		ICollection<AppleProduct> GetProductsByBundleIds(ICollection<string> bundleIds);

		/// <summary>
		/// Starts the volume purchase program maintenance process, making sure any necessary refreshes and updates are done.
		/// </summary>
		/// <param name="shouldStop">optional callback to tell it to stop.</param>
		/// <param name="enableVppLicenseRemovalNotification">Enable vpp license removal notification.</param>
		void StartVppMaintenance(ShouldStopMaintenanceTask shouldStop, bool? enableVppLicenseRemovalNotification);

		/// <summary>
		/// Starts the volume purchase program maintenance process, making sure any necessary refreshes and updates are done.
		/// </summary>
		/// <param name="enableVppLicenseRemovalNotification">Enable vpp license removal notification.</param>
		void StartVppMaintenanceAsync(bool? enableVppLicenseRemovalNotification);
	}
}

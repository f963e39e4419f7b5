/*
 * Read-only host settings: the base URL, service addresses, host name and address, service root,
 * and an optional server id.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
	public interface IHostInfo
	{
		string BaseUrl { get; }
		string DeviceManagementAddress { get; }
		string DeviceEnrollmentAddress { get; }
		string ManagementServicesAddress { get; }
		string SSPAddress { get; }
		string HostFullyQualifiedDomainName { get; }
		string HostAddress { get; }
		int? ServerId { get; }
		string ServiceRoot { get; }
	}
}

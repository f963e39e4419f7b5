namespace Dratavo.MobiControl.DeviceConfiguration.Validation
{
    /// <summary>
    /// Enumerates validation constraints for common.
    /// </summary>
    public enum CommonValidationConstraint
    {
        /// <summary>
        /// No validation rule will be applied.
        /// </summary>
        None = 0,

        /// <summary>
        /// Value is mandatory.
        /// </summary>
        Mandatory,

        /// <summary>
        /// Value is date time.
        /// </summary>
        DateTime,

        /// <summary>
        /// Value is an integer.
        /// </summary>
        Integer,

        /// <summary>
        /// Value is a number. 
        /// </summary>
        Number,

        /// <summary>
        /// Value contains only letters or numbers, but no special characters.
        /// </summary>
        Alphanumeric,

        /// <summary>
        /// Value contains no special characters.
        /// </summary>
        NoSpecialCharacters,

        /// <summary>
        /// Value is a host name.
        /// </summary>
        HostName,

        /// <summary>
        /// Value is a host name.
        /// </summary>
        ServerName = HostName,

        /// <summary>
        /// Value is an IPv4 address.
        /// </summary>
        Ipv4,

        /// <summary>
        /// Value is an IPv6 address.
        /// </summary>
        Ipv6,

        /// <summary>
        /// Value is an IP address (both IPv4 and IPv6).
        /// </summary>
        IpAddress,

        /// <summary>
        /// Value is a list of IP address (both IPv4 and IPv6) separated by semicolon, without any space.
        /// </summary>
        IpAddressList,

        /// <summary>
        /// Value is a fully qualified domain name.
        /// </summary>
        FullyQualifiedDomainName,

        /// <summary>
        /// Value is a fully qualified domain name.
        /// </summary>
        Fqdn = FullyQualifiedDomainName,

        /// <summary>
        /// Value is a fully qualified domain name.
        /// </summary>
        DnsName = FullyQualifiedDomainName,

        /// <summary>
        /// Value is a DNS suffix.
        /// </summary>
        DnsSuffix,

        /// <summary>
        /// Value is a DNS suffix or a fully qualified domain name.
        /// </summary>
        DnsSuffixOrFqdn,

        /// <summary>
        /// Value is a fully qualified domain name or an IP address (either IPv4 or IPv6).
        /// </summary>
        FqdnOrIpAddress,

        /// <summary>
        /// Value is a list of Fully Qualified Domain Names or Ip addresses (both IPv4 and IPv6) separated by semicolon, without any space.
        /// </summary>
        FqdnOrIpAddressList,

        /// <summary>
        /// Value is a fully qualified domain name, a URL without explicit port specification, or an IP address (either IPv4 or IPv6).
        /// </summary>
        FqdnOrUrlOrIpAddress,

        /// <summary>
        /// Value is a list of Fully Qualified Domain Name, a URL without explicit port specification, or an IP address (either IPv4 or IPv6) separated by semicolon, without any space.
        /// </summary>
        FqdnOrUrlOrIpAddressList,

        /// <summary>
        /// Value is a port number, ranging from 0 to 65535.
        /// </summary>
        PortNumber,

        /// <summary>
        /// Value is a port range, ranging from 0 to 65535. Can be optionally a hyphen.
        /// </summary>
        PortRange,

        /// <summary>
        /// Value is a list of port ranges, ranging from 0 to 65535. Can be optionally a hyphen.
        /// </summary>
        PortRangeList,

        /// <summary>
        /// Value is a Windows Security Identifier.
        /// </summary>
        WindowsSid,

        /// <summary>
        /// Value is a valid Windows Version.
        /// </summary>
        WindowsVersion,

        /// <summary>
        /// Value is a valid Package Family Name.
        /// </summary>
        PackageFamilyName,

        /// <summary>
        /// Value is a valid Package Family Name.
        /// </summary>
        Pfn = PackageFamilyName,

        /// <summary>
        /// Value is a valid URL.
        /// </summary>
        Url,

        /// <summary>
        /// Value is a list of Valid URL's separated by semicolon, without any space.
        /// </summary>
        UrlList,

        /// <summary>
        /// Value is a URL or Ip Address.
        /// </summary>
        UrlOrIpAddress,

        /// <summary>
        /// Value is a list of URL's or Ip Addresss separated by semicolon, without any space.
        /// </summary>
        UrlOrIpAddressList
    }
}

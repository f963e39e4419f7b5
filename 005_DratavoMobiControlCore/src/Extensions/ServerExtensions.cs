/*
 * Builds WCF net.tcp client endpoints for reaching a deployment server's management service.
 * GetInternalServerCommunicationEndpoint sends the server's DeploymentServerManagementAddresses
 * through ParseServerAddresses and drops entries with no host. It fills in DefaultPort where no
 * port was given and passes each remaining address to CreateEndpoint. CreateEndpoint pairs a
 * secured TCP binding with an address whose expected identity comes from a system certificate
 * looked up by the server's id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class ServerExtensions
    {
        private const int DefaultPort = 5495;

        /// <summary>
        /// Returns either an empty list or exactly two entries, built only from the first two
        /// items, so any further addresses are ignored. A missing second item gives an entry with a
        /// null host, which the caller filters out.
        /// </summary>
        public static List<HostAndPort> ParseServerAddresses(IEnumerable<string> addresses, int defaultPort)
        {
            if (addresses == null || !addresses.Any(c => !string.IsNullOrEmpty(c)))
            {
                return new List<HostAndPort>();
            }

            var addressesList = addresses.ToList();

            var addressList = new List<HostAndPort>
            {
                new HostAndPort{Host = addressesList.FirstOrDefault(), Port = 0},
                new HostAndPort{Host = addressesList.Skip(1).FirstOrDefault(), Port = 0}
            };

            for (var i = 0; i < addressList.Count; i++)
            {
                if (!string.IsNullOrEmpty(addressList[i].Host))
                {
                    // Only the last colon-separated part is treated as the port, so fe80::1:443
                    // becomes host fe80::1 and port 443. Text with no colon keeps port 0.
                    var parts = addressList[i].Host.Split(new[] {':'});
                    if (parts.Length > 1)
                    {
                        try
                        {
                            // Port is assigned before Host. When the last part is not a number,
                            // for example srv:abc, the parse throws, Host keeps the whole text and
                            // Port becomes defaultPort.
                            addressList[i].Port = int.Parse(parts.Last(), CultureInfo.InvariantCulture);
                            addressList[i].Host = parts.Take(parts.Length - 1).Join(":");
                        }
                        catch
                        {
                            addressList[i].Port = defaultPort;
                        }
                    }
                }
            }

            return addressList;
        }

        public static ServiceEndpoint[] GetInternalServerCommunicationEndpoint(
            this Server server, Type contractType,
            string serviceRelativePath, IProgramTrace trace)
        {
            if (server == null)
            {
                throw new ArgumentNullException("server");
            }

            if (contractType == null)
            {
                throw new ArgumentNullException("contractType");
            }

            if (trace == null)
            {
                throw new ArgumentNullException("trace");
            }

            var serverAddresses = ParseServerAddresses(server.DeploymentServerManagementAddresses, DefaultPort);
            // A port of 0 means none was given and is replaced with DefaultPort, so srv becomes
            // srv:5495 while srv:1234 keeps its own port.
            return
                serverAddresses.Where(a => !string.IsNullOrEmpty(a.Host))
                    .Select(a => CreateEndpoint(server, contractType, string.Format(CultureInfo.InvariantCulture, "{0}:{1}", a.Host, a.Port > 0 ? a.Port : DefaultPort), serviceRelativePath, trace))
                    .ToArray();
        }

        private static ServiceEndpoint CreateEndpoint(
            Server server, Type contractType,
            string hostName, string serviceRelativePath, IProgramTrace trace)
        {
            var binding = new NetTcpBinding(SecurityMode.TransportWithMessageCredential)
            {
                OpenTimeout = TimeSpan.FromSeconds(10)
            };

            binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
            binding.ReliableSession.Enabled = false;

            // Every reader quota and the maximum received message size are raised to int.MaxValue,
            // so large messages are not rejected by the default WCF limits.
            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            binding.MaxReceivedMessageSize = int.MaxValue;

            var serverCertificate = SystemCertificateHelper.DeploymentServiceSystemCertificate(server.ServerId);

            var credentials = new ClientCredentials();
            credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.None;
            credentials.UserName.UserName = SystemCertificateHelper.ManagerCertificateHash;

            // For the two MobiControl server certificate types, the deployment service certificate
            // is replaced by a compatible one found by server id. When none is found, the error is
            // traced with the server id and the certificate becomes null.
            if ((serverCertificate.CertificateType == SystemCertificateType.MobiControlServer) || (serverCertificate.CertificateType == SystemCertificateType.MobiControlServerSHA256))
            {
                var compatibleCertificate = SystemCertificateHelper.FindCompatibleMobiControlServerSystemCertificate(server.ServerId);
                if (compatibleCertificate != null)
                {
                    serverCertificate = compatibleCertificate;
                }
                else
                {
                    trace.Write(TraceLevel.Error, ProgramTraceCategory.General, "No compatible MobiControl server certificates found for Internal Server Communication Endpoint for server: " + server.ServerId);
                    serverCertificate = null;
                }
            }

            var endpoint = new EndpointAddress(
                new Uri(string.Format(CultureInfo.InvariantCulture, "net.tcp://{0}/mc{1}", hostName, serviceRelativePath)),
                EndpointIdentity.CreateX509CertificateIdentity(SystemCertificateHelper.ToX509Certificate2(serverCertificate, false)));

            return new ServiceEndpoint(System.ServiceModel.Description.ContractDescription.GetContract(contractType), binding, endpoint)
            {
                Behaviors =
                {
                    credentials
                }
            };
        }
    }
}

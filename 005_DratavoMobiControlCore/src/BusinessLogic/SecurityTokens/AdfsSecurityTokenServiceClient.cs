using System;
using System.Globalization;
using System.IO;
using System.IdentityModel;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;

using Dratavo.MobiControl.Entities.SecurityTokens;

namespace Dratavo.MobiControl.Core.BusinessLogic.SecurityTokens
{
    /// <summary>
    /// This class uses GetToken method to acquire a security token from an ADFS server, 
    /// the ADFS server can be configured to act as an STS (security token service).
    /// This class implements the interface Dratavo.MobiControl.Entities.SecurityTokens.ISecurityTokenServiceClient with a method to issue tokens.
    /// </summary>
    public class AdfsSecurityTokenServiceClient : ISecurityTokenServiceClient
    {        
        /// <summary>
        /// The URI of the ADFS claims provider trust.
        /// </summary>
        private readonly Uri _issuerAddress;

        /// <summary>
        /// The URI of the relying party trust.
        /// </summary>
        private readonly Uri _targetAddress;

        /// <summary>
        /// The X509 certificate configured for this ADFS server, or null if no certificate configured.
        /// </summary>
        private X509Certificate2 _enterpriseRootCertificate;

        /// <summary>
        /// The configuration of the ADFS security token service.
        /// </summary>
        /// <param name="issuerAddress">The URI of the ADFS claims provider trust.</param>
        /// <param name="targetAddress">The URI of the relying party trust.</param>
        /// <param name="enterpriseRoot">The X509 certificate configured for this ADFS server, or null if no certificate configured.</param>
        public AdfsSecurityTokenServiceClient(Uri issuerAddress, Uri targetAddress, X509Certificate2 enterpriseRoot)
        {
            _issuerAddress = issuerAddress;
            _targetAddress = targetAddress;
            _enterpriseRootCertificate = enterpriseRoot;
        }
        
        /// <summary>
        /// Gets the X509 certificate configured for the ADFS server.
        /// </summary>
        public X509Certificate2 EnterpriseRootCertificate
        {
            get { return _enterpriseRootCertificate; }
        }
        
        /// <summary>
        /// Gets the URI of the ADFS claims provider trust.
        /// </summary>
        public Uri IssuerAddress
        {
            get
            { return _issuerAddress; }
        }

        /// <summary>
        /// Gets the URI of the relying party trust.
        /// </summary>
        public Uri TargetAddress
        {
            get
            { return _targetAddress; }
        }
                        
        /// <summary>
        /// Issues a SAML token from an ADFS authentication server.
        /// </summary>
        /// <param name="userCredential">Network credential including username, password and domain, used to authenticate a request for a token.</param>
        /// <exception cref="System.IO.InvalidDataException">Exception thrown for invalid data.</exception>
        /// <returns>Returns the unauthenticated string representation of a token.</returns>
        public string IssueToken(NetworkCredential userCredential)
        {                                         
            //Set client credentials.
            ClientCredentials clientCredentials = new ClientCredentials();
            // The credential is used for Negotiate authentication on the HTTPS transport to the
            // issuer; a null credential is not checked here.
            clientCredentials.Windows.ClientCredential = userCredential;
            
            //Set certificate validation mode
            if (EnterpriseRootCertificate != null)
            {
                // With a configured root, only chains that end in that certificate are accepted,
                // so a server certificate from any other issuer fails with the message below even
                // if the machine store trusts it.
                clientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.Custom;
                clientCredentials.ServiceCertificate.Authentication.CustomCertificateValidator = new CustomCertificateValidator
                {                                    
                    CustomTrusted = new System.Collections.Generic.List<X509Certificate2> { EnterpriseRootCertificate },
                    ExceptionMessage = "ADFS Server Certificate is not from a trusted issuer"
                };
                
            }
            else
            {
                // Without a configured root, the server certificate must chain to a root trusted
                // by the machine store.
                clientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
            }
            
            //Create the channel factory
            var tokenProvider = new IssuedSecurityTokenProvider { SecurityTokenSerializer = new WSSecurityTokenSerializer() };
            // The credentials are attached as an issuer channel behavior, so they apply to the
            // call to the federation server and not to the relying party.
            tokenProvider.IssuerChannelBehaviors.Add(clientCredentials);                        
            
            // Both addresses are checked only here, when a token is requested, because the
            // constructor accepts nulls; the error is raised before the provider is opened.
            if (null == TargetAddress)
            {
                throw new InvalidDataException("Target Address is null");
            }
            tokenProvider.TargetAddress = new EndpointAddress(TargetAddress);            

            if (null == IssuerAddress)
            {
                throw new InvalidDataException("Issuer Address is null");
            }
            tokenProvider.IssuerAddress = new EndpointAddress(IssuerAddress);
            
            // The algorithm suite and the WS-Trust February 2005 message version must match what
            // the issuer endpoint expects, or the token request is rejected.
            tokenProvider.SecurityAlgorithmSuite = SecurityAlgorithmSuite.Basic256;
            tokenProvider.MessageSecurityVersion = MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;

            //Create the https transport element
            var transport = new HttpsTransportBindingElement { AuthenticationScheme = AuthenticationSchemes.Negotiate };

            //Create a custom binding containing the security and transport binding elements
            CustomBinding customBinding = new CustomBinding(transport);

            // The issuer binding holds only the HTTPS transport element, so message protection
            // relies on TLS; the binding must be set before Open, which fixes the provider
            // configuration.
            tokenProvider.IssuerBinding = customBinding;
            tokenProvider.Open();
            
            //Request a token
            var token = tokenProvider.GetToken(TimeSpan.FromSeconds(120));
            // Only tokens returned as raw XML are supported; any other token type, or an empty XML
            // body, is rejected rather than returned as an empty string.
            var samlToken = token as GenericXmlSecurityToken;
            if (samlToken == null || samlToken.TokenXml == null || string.IsNullOrEmpty(samlToken.TokenXml.OuterXml))
            {
                throw new InvalidDataException(string.Format(CultureInfo.InvariantCulture, "Not supported token type: {0}", token.GetType()));
            }
            // The XML is returned as received, without checking its signature; the relying party
            // has to validate it.
            return samlToken.TokenXml.OuterXml;
        }
    }
}

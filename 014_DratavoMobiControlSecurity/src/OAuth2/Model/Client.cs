/*
 * An OAuth2 client record whose secret is kept only as a hash. The public constructor rejects a
 * blank name or secret, generates a new client id and stores the SHA-256 hex hash of the secret.
 * The internal constructor takes every value, including id and stored hash, without checks. Id
 * starts at 0 and is set once through IIdentityAssignable.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Security.OAuth2.Model
{
    public class Client : IIdentityAssignable
    {
        private const string CannotBeNullOrEmptyOrWhitespaceError = "Cannot be null, or empty, or whitespace";

        public Client(string name, ClientType clientType, string clientSecret, string scope,
            bool isPasswordGrantAllowed, Uri redirectUri)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(CannotBeNullOrEmptyOrWhitespaceError, "name");
            }
            if (string.IsNullOrWhiteSpace(clientSecret))
            {
                throw new ArgumentException(CannotBeNullOrEmptyOrWhitespaceError, "clientSecret");
            }

            Name = name;
            // Format N gives 32 hex digits without hyphens, a fresh value for each new client and
            // unrelated to its name.
            ClientId = Guid.NewGuid().ToString("N");
            ClientSecretHash = HashHelper.GenerateSha256HashString(clientSecret);
            ClientType = clientType;
            // scope and redirectUri are stored without checks and may be null.
            Scope = scope;
            IsPasswordGrantAllowed = isPasswordGrantAllowed;
            RedirectUri = redirectUri;
        }

        internal Client(int id, string name, string clientId, ClientType clientType, string clientSecretHash,
            string scope, bool isPasswordGrantAllowed, Uri redirectUri)
        {
            Id = id;
            Name = name;
            ClientId = clientId;
            ClientType = clientType;
            ClientSecretHash = clientSecretHash;
            Scope = scope;
            IsPasswordGrantAllowed = isPasswordGrantAllowed;
            RedirectUri = redirectUri;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public string ClientId { get; private set; }

        public ClientType ClientType { get; private set; }

        public string ClientSecretHash { get; private set; }

        public string Scope { get; private set; }

        public bool IsPasswordGrantAllowed { get; private set; }

        public Uri RedirectUri { get; private set; }

        /// <summary>
        /// Reachable only through an IIdentityAssignable reference; id must be positive and Id
        /// still 0. Example: a new client has Id 0, AssignId(5) sets it, and a second call throws
        /// InternalLogicException.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Client '{0}' already has one.", Name);
            }
            Id = id;
        }
    }
}

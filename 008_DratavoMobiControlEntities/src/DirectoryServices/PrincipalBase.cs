/*
 * The shared base for directory principals. The internal constructor rejects a null sid and a
 * blank distinguished name or account name, and it falls back to the account name when no display
 * name is given. Every string property stores its raw value in a backing field, but its getter
 * turns null or empty into string.Empty, so readers never receive null. The two dictionaries start
 * empty for each instance and stay open for callers to fill, because only the property setters are
 * private.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    public abstract class PrincipalBase
    {
        private string sid, distinguishedName, accountName, displayName, emailAddress, primaryGroupId;

        /// <summary>
        /// Being internal, this constructor limits subclassing to this assembly, where
        /// GroupPrincipal and UserPrincipal call it.
        /// </summary>
        internal PrincipalBase(string sid, string distinguishedName, string accountName, string displayName, string emailAddress, string primaryGroupId)
        {
            // Only null is rejected, so an empty sid passes and Sid then reads as empty.
            if (sid == null)
            {
                throw new ArgumentNullException("sid");
            }

            if (string.IsNullOrWhiteSpace(distinguishedName))
            {
                throw new ArgumentException("The value can be neither empty or whitespace-only string nor null.", "distinguishedName");
            }

            if (string.IsNullOrWhiteSpace(accountName))
            {
                throw new ArgumentException("The value can be neither empty or whitespace-only string nor null.", "accountName");
            }

            Sid = sid;
            DistinguishedName = distinguishedName;
            AccountName = accountName;
            // Only null falls back to the account name. An empty displayName is kept, and
            // DisplayName then reads as empty rather than as the account name.
            DisplayName = displayName ?? accountName;
            EmailAddress = emailAddress;
            // Each instance gets its own dictionaries, so entries added to one principal never
            // appear on another.
            CustomAttributes = new Dictionary<string, string>();
            ExtraInformation = new Dictionary<string, object>();
            PrimaryGroupId = primaryGroupId;
        }

        /// <summary>
        /// Every string property below uses this getter pattern: a null or empty backing value
        /// reads as string.Empty.
        /// </summary>
        public string PrimaryGroupId
        {
            get
            {
                if (string.IsNullOrEmpty(primaryGroupId))
                {
                    return string.Empty;
                }

                return this.primaryGroupId;
            }
            private set
            {
                this.primaryGroupId = value;
            }
        }

        public string Sid
        {
            get
            {
                if (string.IsNullOrEmpty(sid))
                {
                    return string.Empty;
                }

                return this.sid;
            }
            private set
            {
                this.sid = value;
            }
        }

        public string DistinguishedName
        {
            get
            {
                if (string.IsNullOrEmpty(distinguishedName))
                {
                    return string.Empty;
                }

                return this.distinguishedName;
            }
            private set
            {
                this.distinguishedName = value;
            }
        }

        public string AccountName
        {
            get
            {
                if (string.IsNullOrEmpty(accountName))
                {
                    return string.Empty;
                }

                return this.accountName;
            }
            private set
            {
                this.accountName = value;
            }
        }

        public string DisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(displayName))
                {
                    return string.Empty;
                }

                return this.displayName;
            }
            private set
            {
                this.displayName = value;
            }
        }
        
        public string EmailAddress
        {
            get
            {
                if (string.IsNullOrEmpty(emailAddress))
                {
                    return string.Empty;
                }

                return this.emailAddress;
            }
            private set
            {
                this.emailAddress = value;
            }
        }
        
        /// <summary>
        /// The setter is private, but the dictionary itself is mutable, so callers add entries
        /// through the returned reference.
        /// </summary>
        public Dictionary<string, string> CustomAttributes { get; private set; }

        public Dictionary<string, object> ExtraInformation { get; private set; }

        /// <summary>
        /// Never returns null, because DisplayName falls back to empty.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}

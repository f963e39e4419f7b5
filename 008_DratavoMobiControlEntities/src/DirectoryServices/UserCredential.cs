/*
 * Holds an immutable name and password pair. The name is required and trimmed, while the password
 * is stored exactly as given, with no check of its own.
 */
using System;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    public sealed class UserCredential
    {
        public UserCredential(string name,
            [Secure] string password)
        {
            // Rejects null, empty and whitespace-only names before Trim runs, so Trim never sees
            // null.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("The value can be neither empty or whitespace-only string nor null.", "name");
            }
            
            // Surrounding whitespace is dropped, so " admin " is stored as "admin".
            Name = name.Trim();
            Password = password;
        }

        /// <summary>
        /// Gets the user name.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the user password.
        /// </summary>
        [Secure]
        public string Password
        {
            get;
            private set;
        }
    }
}

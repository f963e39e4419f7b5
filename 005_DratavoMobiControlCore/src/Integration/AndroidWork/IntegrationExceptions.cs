using System;

namespace Dratavo.Integration.AndroidWork
{
    /// <summary>The Android-work relay refused the credentials.</summary>
    [Serializable]
    public class IntegrationAuthenticationException : Exception
    {
        public IntegrationAuthenticationException(string message) : base(message) { }
    }

    /// <summary>The Android-work relay failed the operation.</summary>
    [Serializable]
    public class IntegrationOperationException : Exception
    {
        public IntegrationOperationException(string message) : base(message) { }
    }
}

using System;

namespace Dratavo.Utilities
{
    /// <summary>
    /// Marks a value that holds a secret: it is stored encoded and kept out of logs.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public sealed class SecureAttribute : Attribute
    {
    }
}

using System;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Text;

namespace Dratavo.Utilities
{
    /// <summary>
    /// Characters and source used by <see cref="DratavoHelper.GenerateIdString"/>.
    /// </summary>
    [Flags]
    public enum IdGenerationModes
    {
        /// <summary>Letters and digits.</summary>
        Alphanumeric = 0,

        /// <summary>Digits only.</summary>
        Numeric = 1,

        /// <summary>Fall back to a pseudo-random source when the cryptographic one is unavailable.</summary>
        Fallback = 2
    }

    public static class DratavoHelper
    {
        /// <summary>The shortest id part that <see cref="GenerateIdString"/> makes.</summary>
        public const int MinimumGeneratedIdPartSize = 8;

        private const string Digits = "0123456789";
        private const string Alphanumerics = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        private static readonly Random FallbackRandom = new Random();

        /// <summary>Makes a random id of <paramref name="length"/> characters.</summary>
        public static string GenerateIdString(int length, IdGenerationModes modes)
        {
            if (length < MinimumGeneratedIdPartSize)
            {
                throw new ArgumentOutOfRangeException("length", length, "The id is shorter than the minimum part size.");
            }

            var alphabet = (modes & IdGenerationModes.Numeric) != 0 ? Digits : Alphanumerics;
            var bytes = new byte[length];
            try
            {
                using (var random = RandomNumberGenerator.Create())
                {
                    random.GetBytes(bytes);
                }
            }
            catch (CryptographicException)
            {
                if ((modes & IdGenerationModes.Fallback) == 0)
                {
                    throw;
                }

                lock (FallbackRandom)
                {
                    FallbackRandom.NextBytes(bytes);
                }
            }

            var builder = new StringBuilder(length);
            foreach (var b in bytes)
            {
                builder.Append(alphabet[b % alphabet.Length]);
            }

            return builder.ToString();
        }

        /// <summary>The name of the property that <paramref name="propertyExpression"/> reads, e.g. obj =&gt; obj.Name.</summary>
        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException("propertyExpression");
            }

            var body = propertyExpression.Body;
            var unary = body as UnaryExpression;
            if (unary != null && unary.NodeType == ExpressionType.Convert)
            {
                body = unary.Operand;
            }

            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression does not read a property.", "propertyExpression");
            }

            return member.Member.Name;
        }

        /// <summary>Disposes the object (when not null) and sets the variable to null.</summary>
        public static void DisposeAndNull<T>(ref T disposable) where T : class, IDisposable
        {
            var value = disposable;
            disposable = null;
            if (value != null)
            {
                value.Dispose();
            }
        }
    }
}

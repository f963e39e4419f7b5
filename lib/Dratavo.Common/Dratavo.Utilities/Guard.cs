/*
 * Throws ArgumentNullException when an argument is null, naming it either by the given string or
 * by the member that a lambda such as () => provider reads.
 */
using System;
using System.Linq.Expressions;

namespace Dratavo.Utilities
{
    /// <summary>
    /// Argument checks.
    /// </summary>
    public static class Guard
    {
        public static void ArgumentNotNull(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        /// <summary>The name is taken from the expression, e.g. <c>() =&gt; provider</c>.</summary>
        public static void ArgumentNotNull<T>(T argument, Expression<Func<T>> argumentExpression)
        {
            // For a T that is a non-nullable value type, this comparison is always false, so the
            // check never throws; a nullable T without a value does count as null.
            if (argument == null)
            {
                // Only a member-access body yields a name; a null expression or any other body,
                // such as a constant or a method call, throws with a null parameter name.
                var member = argumentExpression == null ? null : argumentExpression.Body as MemberExpression;
                throw new ArgumentNullException(member == null ? null : member.Member.Name);
            }
        }
    }
}

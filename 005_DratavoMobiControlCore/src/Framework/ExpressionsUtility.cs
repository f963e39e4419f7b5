/*
 * Extension methods that read or write an object's property named by a lambda such as x => x.Name,
 * taking the PropertyInfo from the lambda body through reflection.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Dratavo.MobiControl.Core.Framework
{
    public static class ExpressionsUtility
    {
        public static void SetValue<TInstance, TValue>(this TInstance instance, Expression<Func<TInstance, TValue>> memberLambda, TValue value)
        {
            if (memberLambda == null)
                throw new ArgumentNullException("memberLambda");
            // These casts throw InvalidCastException unless the body is a direct property access;
            // a field, a method call or a boxing conversion (a value-type property with TValue
            // object) fails here.
            var memberExpression = (MemberExpression)memberLambda.Body;
            var property = (PropertyInfo)memberExpression.Member;
            property.SetValue(instance, value, null);
        }

        public static TValue GetValue<TInstance, TValue>(this TInstance instance, Expression<Func<TInstance, TValue>> memberLambda)
        {
            if (memberLambda == null)
                throw new ArgumentNullException("memberLambda");
            var memberExpression = (MemberExpression)memberLambda.Body;
            var property = (PropertyInfo)memberExpression.Member;
            return (TValue)property.GetValue(instance, null);
        }
    }
}

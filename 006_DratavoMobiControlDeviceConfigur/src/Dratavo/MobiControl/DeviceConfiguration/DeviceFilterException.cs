/*
 * Factories for device filter errors: code 201 for a malformed expression and 202 for a property
 * type that filtering does not handle. Both place the offending expression in the message's {0}
 * slot.
 */
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    [Serializable]
    public class DeviceFilterException : BusinessLogicException
    {
        protected DeviceFilterException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        private DeviceFilterException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters) { }

        /// <summary>
        /// Only builds the exception; no parsing of filterExpression takes place in this factory.
        /// </summary>
        public static DeviceFilterException FilterBadSyntax(string filterExpression)
        {
            return new DeviceFilterException(201, "Bad filter expression provided: {0}.", filterExpression);
        }

        public static DeviceFilterException FilterUnsupportedPropertyType(string filterExpression)
        {
            return new DeviceFilterException(202, "Device property type not supported for filtering: {0}.", filterExpression);
        }
    }
}

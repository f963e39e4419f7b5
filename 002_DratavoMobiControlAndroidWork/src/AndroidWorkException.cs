/*
 * Defines the error type raised for Android for Work failures. Instances come only from its static
 * factory methods, because the instance constructor is private. Each factory pairs a fixed numeric
 * code with a message template and hands both, plus any arguments, to the BusinessLogicException
 * base constructor. The codes run from 1100 to 1114 and from 1150 to 1152, with each code used by
 * exactly one factory, though they are not declared in numeric order. The protected constructor
 * taking SerializationInfo lets this [Serializable] type be rebuilt by runtime serialization.
 */
using System;
using System.Runtime.Serialization;

using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.AndroidWork
{
    [Serializable]
    public class AndroidWorkException : BusinessLogicException
    {
        /// <summary>
        /// Deserialization constructor. It is protected so derived serializable types can chain to
        /// it, and it passes the stored state straight to the base.
        /// </summary>
        protected AndroidWorkException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Private so callers cannot choose arbitrary codes. errorMessageParameters supply the
        /// values for the numbered placeholders in description, in order.
        /// </summary>
        private AndroidWorkException(int errorCode, string description, params object[] errorMessageParameters) : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Code 1100. The caller's error text goes inside quotes at placeholder 0, so an empty
        /// string yields empty quotes in the message.
        /// </summary>
        public static AndroidWorkException IntegrationRequestFailed(string errorMessage)
        {
            return new AndroidWorkException(1100, "Android for Work integration request to Google failed. '{0}'.", errorMessage);
        }

        /// <summary>
        /// Code 1101. name fills placeholder 0 and domain fills placeholder 1, so argument order
        /// matters.
        /// </summary>
        public static AndroidWorkException EnterpriseBindingAlreadyExists(string name, string domain)
        {
            return new AndroidWorkException(1101, "Android for Work enterprise binding '{0}' already assigned to domain '{1}'.", name, domain);
        }

        public static AndroidWorkException EnterpriseBindingDoesNotExists(string domain)
        {
            return new AndroidWorkException(1102, "Android for Work enterprise binding for domain '{0}' does not exist.", domain);
        }

        public static AndroidWorkException EnterpriseBindingAddFailed(string domain, string errorMessage)
        {
            return new AndroidWorkException(1103, "Add Android for Work enterprise binding for domain '{0}' failed: '{1}'.", domain, errorMessage);
        }

        public static AndroidWorkException EnterpriseBindingRemoveFailed(string errorMessage)
        {
            return new AndroidWorkException(1104, "Unable to delete Enterprise Binding. {0}", errorMessage);
        }

        /// <summary>
        /// Code 1112. errorMessage, passed second, fills placeholder 1, which is where the template
        /// lists the rules. The template also embeds HTML line-break tags, so the text is meant to
        /// be shown as markup.
        /// </summary>
        public static AndroidWorkException EnterpriseBindingCannotBeRemovedWhileAppRuleExists(string domain, string errorMessage)
        {
            return new AndroidWorkException(1112, "This domain has active App Catalog rules associated with it and cannot be unbound. Please delete the following App Catalog rules from your server and try again:<br /><br />{1}", domain, errorMessage);
        }

        /// <summary>
        /// Code 1113. It takes no arguments, and its text is phrased as a confirmation question
        /// rather than a plain failure.
        /// </summary>
        public static AndroidWorkException EnterpriseBindingShouldNotBeRemovedWhileCollectionExists()
        {
            return new AndroidWorkException(1113, "MobiControl is still working on removing the App Catalog app collections associated to this domain. "
                                                  + "It is recommended to wait until this clean up is complete prior to deleting a binding, and this process may take up to 24 hours. "
                                                  + "If you proceed with deleting this Binding now, you may have orphaned App collections associated with this domain. Are you sure you want to proceed?");
        }

        /// <summary>
        /// Code 1114. It is a parameterless variant of the 1104 removal failure, used for when the
        /// remote services cannot be reached.
        /// </summary>
        public static AndroidWorkException EnterpriseBindingRemoveFailedDratavoServicesUnavailable()
        {
            return new AndroidWorkException(1114, "Unable to delete Enterprise Binding. Please check your connectivity to DRATAVO Services and try again.");
        }

        /// <summary>
        /// Codes 1105 to 1107 carry fixed texts with no placeholders, so no parameters are
        /// forwarded.
        /// </summary>
        public static AndroidWorkException AcceptProductsCapabilitiesFailed()
        {
            return new AndroidWorkException(1105, "Attempt to accept Android app permissions failed.");
        }

        public static AndroidWorkException CreateOrUpdateProductSetFailed()
        {
            return new AndroidWorkException(1106, "Attempt to create Android for Work app collection failed.");
        }

        public static AndroidWorkException DeleteProductSetFailed()
        {
            return new AndroidWorkException(1107, "Attempt to remove Android for Work app collection failed.");
        }

        /// <summary>
        /// Codes 1108 and 1109 name the offending package id, so the caller can tell which entry in
        /// a collection was rejected.
        /// </summary>
        public static AndroidWorkException ProductCollectionContainsDuplicateConfiguredProduct(string androidProductId)
        {
            return new AndroidWorkException(1108, "Android for Work product collection contains duplicate configured product '{0}'.", androidProductId);
        }

        public static AndroidWorkException ProductCollectionContainsUnapprovedProduct(string androidProductId)
        {
            return new AndroidWorkException(1109, "Android for Work product collection contains unapproved product '{0}'.", androidProductId);
        }

        /// <summary>
        /// Code 1110 covers both a missing key and an unacceptable value under one message.
        /// restrictionKey fills placeholder 1.
        /// </summary>
        public static AndroidWorkException ProductDoesNotContainSpecifiedRestriction(string androidProductId, string restrictionKey)
        {
            return new AndroidWorkException(1110, "Android for Work product '{0}' does not contain restriction with key '{1}' or restriction value is not acceptable.", androidProductId, restrictionKey);
        }

        public static AndroidWorkException RemoveProgramNotSupported()
        {
            return new AndroidWorkException(1111, "Remove program not supported for mandatory applications for Android for Work devices.");
        }

        /// <summary>
        /// Codes 1150 and 1151 expect productIds already joined into one string, since it fills a
        /// single placeholder.
        /// </summary>
        public static AndroidWorkException UnknownProductIds(string productIds)
        {
            return new AndroidWorkException(1150, "Android for Work products '{0}' do not exist.", productIds);
        }

        public static AndroidWorkException ProductsWereNotApproved(string productIds, string domain)
        {
            return new AndroidWorkException(1151, "Android for Work products '{0}' were not approved for enterprise '{1}'.", productIds, domain);
        }

        public static AndroidWorkException SecondaryDomainIsNotRegistered(string domain)
        {
            return new AndroidWorkException(1152, "Secondary domain '{0}' is not registered.", domain);
        }
    }
}

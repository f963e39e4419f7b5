/*
 * Holds the outcome of a license activation and adds extension methods that read it. Success is
 * judged only by the absence of error details, the deployment-server check compares the previous
 * and current state, and WriteDetails prints a summary that reuses IsSucceed and the
 * invariant-culture writer extensions.
 */
using System;
using System.IO;
using Dratavo.MobiControl.Entities.Extensions;

// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.Licensing
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Information about the result of license activation.
    /// </summary>
    public class LicenseActivationResult
    {
        /// <summary>
        /// The current license state.
        /// </summary>
        public LicenseState CurrentState { get; set; }

        /// <summary>
        /// The previous state ID.
        /// </summary>
        public LicenseStateId PreviousStateId { get; set; }

        /// <summary>
        /// Has license been updated.
        /// </summary>
        public bool LicenseUpdated { get; set; }

        /// <summary>
        /// Info about the possible failure.
        /// </summary>
        public ErrorDetails Error { get; set; }
    }

    /// <summary>
    /// Extension methods for <see cref="LicenseActivationResult" />.
    /// </summary>
    public static class LicenseActivationResultExtensions
    {
        #region Implementation of IsSucceed

        public static bool IsSucceed(this LicenseActivationResult activationResult)
        {
            if (activationResult == null)
            {
                throw new ArgumentNullException("activationResult");
            }
            // State and LicenseUpdated play no part here: any result with a null Error counts as a
            // success.
            return activationResult.Error == null;
        }

        #endregion

        #region Implementation of NotifyDeploymentServer

        public static bool NotifyDeploymentServer(this LicenseActivationResult activationResult)
        {
            if (activationResult == null)
            {
                throw new ArgumentNullException("activationResult");
            }
            // CurrentState must be set, since its StateId is read whenever LicenseUpdated is
            // false; e.g. Trial staying Trial with no update gives false, while Trial moving to
            // Production gives true.
            return activationResult.LicenseUpdated || activationResult.CurrentState.StateId != activationResult.PreviousStateId;
        }

        #endregion

        #region Implementation of WriteDetails

        public static void WriteDetails(this LicenseActivationResult activationResult, TextWriter writer)
        {
            if (activationResult == null)
            {
                throw new ArgumentNullException("activationResult");
            }
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            // WriteFormatLine uses the invariant culture, so states and dates print the same on
            // every server; a null ExpireDate prints as an empty value.
            writer.WriteFormatLine("States: {0} -> {1}", activationResult.PreviousStateId,
                activationResult.CurrentState.StateId);
            writer.WriteFormatLine("Expiry date: {0}, days to expiry: {1}", activationResult.CurrentState.ExpireDate,
                activationResult.CurrentState.DaysToExpiry);
            writer.WriteFormatLine("License updated: {0}", activationResult.LicenseUpdated);
            // This prefix and the word written next form one line, such as "Activation failed".
            writer.Write("Activation ");
            if (activationResult.IsSucceed())
            {
                writer.WriteLine("succeed");
                // Returning here keeps the error lines out of a successful summary.
                return;
            }
            // Error is non-null at this point because IsSucceed returned false, so its three
            // fields can be read.
            writer.WriteLine("failed");
            writer.WriteFormatLine("Reason: {0}", activationResult.Error.Reason);
            writer.WriteFormatLine("Log message: {0}", activationResult.Error.LogMessage);
            writer.WriteFormatLine("User message: {0}", activationResult.Error.UserMessage);
        }

        #endregion
    }
}

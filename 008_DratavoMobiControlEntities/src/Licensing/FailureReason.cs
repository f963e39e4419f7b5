namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Values are implicit from 0; append new reasons to keep stored numbers.
    /// </summary>
    public enum FailureReason
    {
        InvalidRegistrationCode,
        ActivationServiceLogic,
        Communication,
        FailedActivationState,
        Internal,

        // Names the callers use for the members above; new members at the end.
        ActivationFailed = ActivationServiceLogic,
        ConnectionFailed = Communication,
        NoInternetConnection = Communication,
        VerificationFailed = Internal,
    }
}

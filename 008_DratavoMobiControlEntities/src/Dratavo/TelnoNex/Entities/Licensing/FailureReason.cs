namespace Dratavo.TelnoNex.Entities.Licensing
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
    }
}

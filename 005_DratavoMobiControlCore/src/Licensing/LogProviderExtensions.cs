/*
 * Extension methods that write licensing outcomes to the log provider as LicenseIssue records. The
 * check-for-update and activation helpers each supply their own success and failure message ids
 * and pass the registration code to Log, which picks Info or Error severity and the matching
 * message id from the succeed flag.
 */
using CommonServiceLocator;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using ILogProvider = Dratavo.MobiControl.Entities.Providers.Legacy.ILogProvider;

namespace Dratavo.MobiControl.Core.Licensing
{
    internal static class LogProviderExtensions
    {
        public static void LogCheckForUpdate(this ILogProvider logProvider, bool succeed, string registrationCode)
        {
            logProvider.Log(
                succeed: succeed,
                text: registrationCode,
                succeedMessageId: LogMessage.Licensing_LogMessageCheck4UpdateSucceeded,
                failedMessageId: LogMessage.Licensing_LogMessageCheck4UpdateFailed
                );
        }

        public static void LogActivationResult(this ILogProvider logProvider, bool succeed, string registrationCode)
        {
            logProvider.Log(
                succeed: succeed,
                text: registrationCode,
                succeedMessageId: LogMessage.Licensing_LogMessageActivationSucceeded,
                failedMessageId: LogMessage.Licensing_LogMessageActivationFailed
                );
        }

        /// <summary>
        /// Resolves the product environment on each call to stamp the record with this server's
        /// application instance id; the given text goes into ExtraInfo.
        /// </summary>
        public static void Log(this ILogProvider logProvider, bool succeed, string text, LogMessage succeedMessageId, LogMessage failedMessageId)
        {
            var productEnvironment = ServiceLocator.Current.GetInstance<IProductEnvironment>();

            logProvider.Insert(new LogProviderRecord(LogCategory.LicenseIssue,
                    succeed ? LogSeverity.Info : LogSeverity.Error,
                    succeed ? succeedMessageId : failedMessageId)
                {
                    ExtraInfo = text,
                    ServerId = productEnvironment.ApplicationInstanceId
                });
        }
    }
}

/*
 * Values start at 1, so the default value 0 names no member.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    internal enum X509CertificateEnrollmentContext
    {

        ContextUser = 0x1,
        ContextMachine = 0x2,
        ContextAdministratorForceMachine = 0x3
    }
}

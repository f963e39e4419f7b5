/*
 * Enumerates the two kinds of OAuth2 client: public and confidential.
 */
namespace Dratavo.MobiControl.Security.OAuth2.Model
{
    public enum ClientType
    {
        Public,
        Confidential
    }
}

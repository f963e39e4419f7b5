/*
 * Declares lookup of OAuth2 clients by client identifier or numeric id, plus insertion, deletion
 * and a unit-of-work commit.
 */
using Dratavo.MobiControl.Security.OAuth2.Model;

namespace Dratavo.MobiControl.Security.OAuth2
{
    public interface IApiClientServiceEngine
    {
        Client GetByClientId(string clientId);
        Client GetById(int id);
        void Insert(Client client);
        void Delete(Client client);
        void UnitOfWorkCommit();
    }
}

/*
 * Declares storage of crypto keys grouped by bucket, fetched per bucket or by bucket and handle,
 * with insert, delete and commit.
 */
using Dratavo.MobiControl.Security.OAuth2.Model;

namespace Dratavo.MobiControl.Security.OAuth2
{
    public interface ICryptoKeyServiceEngine
    {
        CryptoKey[] GetByBucket(string bucket);
        CryptoKey GetByBucketAndHandle(string bucket, string handle);
        void Insert(CryptoKey cryptoKey);
        void Delete(CryptoKey cryptoKey);
        void UnitOfWorkCommit();
    }
}

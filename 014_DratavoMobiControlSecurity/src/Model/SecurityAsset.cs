/*
 * Abstract base type with no members; only subclasses can construct it.
 */
namespace Dratavo.MobiControl.Security.Model
{
    public abstract class SecurityAsset
    {
        protected SecurityAsset()
        {
        }
    }
}

/*
 * Declares a contract for asking whether a named feature toggle is on.
 */
namespace Dratavo.MobiControlStage.Contracts
{
    public interface IFeatureToggleManager
    {
        bool IsOn(string toggle);
    }
}

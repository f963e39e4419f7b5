/*
 * One stored UI state key and value for a principal.
 */
namespace Dratavo.MobiControl.Entities
{
    public class UserUIState
    {
        public int PrincipalId { get; set; }

        public string StateKey { get; set; }

        public string StateValue { get; set; }
    }
}

namespace Dratavo.MobiControl.Entities.Rules.TEM
{
    using System.Collections.Generic;
    using Entities.Actions;

    /// <summary>
    /// Usage limits for a TEM rule. A null Data or Voice leaves that limit unset, which is
    /// different from a limit of zero.
    /// </summary>
    public class Threshold
    {
        /// <summary>
        ///     Gets or sets the data limit for threshold
        /// </summary>
        public long? Data { get; set; }

        /// <summary>
        ///     Gets or sets the voice limit for threshold
        /// </summary>
        public long? Voice { get; set; }

        /// <summary>
        ///     Gets or sets the actions for this threshold
        /// </summary>
        public IEnumerable<Action> Actions { get; set; }
    }
}

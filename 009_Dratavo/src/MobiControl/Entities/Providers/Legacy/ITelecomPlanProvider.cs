/*
 * Stores telecom plans with add, read, list, update and delete.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ITelecomPlanProvider
    {
        /// <summary>
        /// Returns an int, which GetById and Delete take as their key.
        /// </summary>
        int Add( TelecomPlan plan );

        void Delete( int id );

        TelecomPlan GetById( int id );

        IEnumerable<TelecomPlan> GetPlans();

        void Update( TelecomPlan plan );
    }
}

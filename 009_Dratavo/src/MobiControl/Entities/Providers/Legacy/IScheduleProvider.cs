/*
 * Stores named schedules: insert returning an int, update, and reads of all schedules, one by id,
 * or one by name.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IScheduleProvider
    {
        int Insert( Schedule schedule );

        bool Update( Schedule schedule );

        IEnumerable<Schedule> GetAll();

        Schedule GetById( int id );

        Schedule GetByName( string name );
    }
}

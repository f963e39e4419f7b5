/*
 * Transaction-capable agent store: checks for duplicate names, inserts returning an int, updates,
 * deletes by id, and reads agents by id, by rule, or as id and name pairs.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IAgentProvider : IDataProvider
    {
        bool IsNameDuplicated(string agentName);

        bool Delete(int agentId);

        int Insert(Agent agent);

        bool Update(Agent agent);

        IEnumerable<Agent> GetByRule(int ruleId);

        Agent GetById(int agentId);

        IEnumerable<TableIdName> GetAllIds();

        bool UpdateAndAppendFile(int agentId, string fileName, string pathOnDevice, int fileId);
    }
}

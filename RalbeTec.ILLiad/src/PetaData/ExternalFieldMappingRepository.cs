/*
 * Stores external field mappings for a web platform system. A row is identified by SystemID,
 * ExternalType and ExternalField together rather than by one key. For that reason Delete and
 * Update name those three columns in their own WHERE clauses, while Add and the reads use plain
 * PetaPoco calls.
 */
#region Using

using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using PetaPoco;
using System.Collections.Generic;

#endregion Using

namespace RalbeTec.ILLiad.PetaData
{
    public class ExternalFieldMappingRepository : RepositoryBase<ExternalFieldMapping>, IExternalFieldMappingRepository
    {
        public ExternalFieldMappingRepository(Database db) : base(db) { }

        #region IExternalFieldMappingRespository Members

        public List<ExternalFieldMapping> GetBySystemId(int systemId)
        {
            return _database.Fetch<ExternalFieldMapping>("WHERE SystemId = @0", systemId);
        }

        public override void Add(ExternalFieldMapping mapping)
        {
            _database.Insert(mapping);
        }

        public override void Delete(ExternalFieldMapping mapping)
        {
            _database.Delete<ExternalFieldMapping>(
                "WHERE SystemID = @0 AND ExternalType = @1 AND ExternalField = @2",
                mapping.SystemId, mapping.ExternalType, mapping.ExternalField);
        }

        public override void Update(ExternalFieldMapping mapping)
        {
            // The positional markers index the argument list: @0 to @2 select the row, and @3 and
            // @4 receive Name and Value, the only columns that change.
            _database.Update<ExternalFieldMapping>(
                "SET Name = @3, Value = @4 WHERE SystemID = @0 AND ExternalType = @1 AND ExternalField = @2",
                mapping.SystemId, mapping.ExternalType, mapping.ExternalField, mapping.Name, mapping.Value);
        }


        public List<ExternalFieldMappingProfile> GetProfileNames()
        {
            // DISTINCT gives one row for each name and system pair, however many field rows share
            // it.
            return _database.Fetch<ExternalFieldMappingProfile>("SELECT DISTINCT Name, SystemID FROM ExternalFieldMapping");
        }

        public List<ExternalFieldMappingProfile> GetProfileNamesBySite(string site)
        {
            // The test on w.NVTGC drops mappings that have no matching WebPlatformConfig row, so
            // only profiles of systems configured for the site come back.
            return _database.Fetch<ExternalFieldMappingProfile>("SELECT DISTINCT Name, SystemID FROM ExternalFieldMapping e LEFT JOIN WebPlatformConfig w ON (e.SystemID = w.ID) WHERE w.NVTGC = @0", site);
        }
        #endregion
    }
}

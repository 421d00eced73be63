/*
 * Registers how StructureMap builds IUnitOfWork, then routes TypeResolver lookups through that
 * container.
 */
using StructureMap;
using System.Configuration;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.PetaData;


namespace RalbeTec.ILLiad
{
    public static class IoCInitialization
    {
        public static void Initialize()
        {
            ObjectFactory.Initialize(x =>
            {
                // The lambda runs on resolution, reading the connection string from configuration
                // and fixing the SQL Server provider name.
                x.For<IUnitOfWork>().Use(() => new UnitOfWork(Configuration.Settings.CreateConnection().ConnectionString, "System.Data.SqlClient"));
            });

            // Comes after ObjectFactory.Initialize so lookups reach the configured container.
            TypeResolver.Initialize(type => ObjectFactory.GetInstance(type));
        }
    }
}

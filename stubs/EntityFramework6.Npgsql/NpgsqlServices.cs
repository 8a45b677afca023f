// Stand-in for the EntityFramework6.Npgsql package, which the registry does not serve: EF6's provider
// services for PostgreSQL, running the SQL that SqlGenerator writes through the Npgsql package.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static NpgsqlServices Instance { get; } = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ServerVersion(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            NpgsqlCommand command = new NpgsqlCommand();
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(SqlGenerator.CreateParameter(parameter.Key, parameter.Value, null));
            command.CommandText = new SqlGenerator(command, providerManifest).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        /// <summary>
        /// The database exists when a connection to it opens; PostgreSQL answers 3D000 for a missing one.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            try
            {
                ServerVersion(connection);
                return true;
            }
            catch (PostgresException e) when (e.SqlState == "3D000")
            {
                return false;
            }
        }

        private static string ServerVersion(DbConnection connection)
        {
            using (DbConnection open = (DbConnection)((ICloneable)connection).Clone())
            {
                open.Open();
                return open.ServerVersion;
            }
        }
    }
}

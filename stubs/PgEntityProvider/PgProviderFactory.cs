// Stand-in: a minimal Entity Framework 4 store provider for PostgreSQL, handing on to Npgsql.
// No EF4 provider for a database that runs here can be had, so this one covers only the reads and
// saves that the site itself makes. Registered in Web.config under the invariant name PgEntityProvider.
namespace PgEntityProvider
{
    using System;
    using System.Data.Common;
    using Npgsql;

    public sealed class PgProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PgProviderFactory Instance = new PgProviderFactory();

        /// <summary>
        /// Mono's System.Data.Entity ships without its schema resources; this assembly holds one under
        /// each name it asks for. EF resolves the factory before it reads the model, so this runs first.
        /// </summary>
        static PgProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.") ? typeof(PgProviderFactory).Assembly : null;
        }

        public override DbConnection CreateConnection()
        {
            return new NpgsqlConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new NpgsqlCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new NpgsqlParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? new PgProviderServices() : null;
        }
    }
}

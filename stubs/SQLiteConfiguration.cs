// Stand-in for SQL Server, which cannot be had here: SQLite serves the ServerEntities and
// CommonEntities models instead. The program's own configuration names this class with
// <entityFramework codeConfigurationType="PRINETOR.Stubs.SQLiteConfiguration, PRINETOR.Stubs">.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace PRINETOR.Stubs
{
    /// <summary>
    /// Registers the SQLite factories under both invariant names (.NET has no machine.config
    /// list of providers) and the interceptor below.
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderServices("System.Data.SQLite", services);
            SetProviderServices("System.Data.SQLite.EF6", services);
            AddInterceptor(new DboSchemaInterceptor());
        }
    }

    /// <summary>
    /// The services' own SQL names SQL Server's default schema [dbo]; SQLite's is [main].
    /// </summary>
    public class DboSchemaInterceptor : DbCommandInterceptor
    {
        private static void ToMain(DbCommand command)
        {
            command.CommandText = command.CommandText.Replace("[dbo].", "[main].");
        }

        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            ToMain(command);
        }

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            ToMain(command);
        }

        public override void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            ToMain(command);
        }
    }
}

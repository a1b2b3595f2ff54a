// Stand-in for Microsoft.EntityFrameworkCore.SqlServer, whose server these machines do not have.
// UseSqlServer reads the SQL Server connection string and hands the context on to this machine's
// PostgreSQL through Npgsql.EntityFrameworkCore.PostgreSQL.
using Npgsql;
using System;
using System.Data.Common;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            var sqlServer = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var postgres = new NpgsqlConnectionStringBuilder { Database = (string)sqlServer["Database"] };
            string server = (string)sqlServer["Server"];
            // The local server is reached through PostgreSQL's socket folder.
            postgres.Host = server == "localhost" ? "/var/run/postgresql" : server;
            // Windows sign-in becomes the operating-system user, with no password (peer authentication).
            if (sqlServer.ContainsKey("Trusted_Connection") && bool.Parse((string)sqlServer["Trusted_Connection"]))
                postgres.Username = Environment.UserName;
            return optionsBuilder.UseNpgsql(postgres.ConnectionString);
        }
    }
}

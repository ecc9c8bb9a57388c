using System.Configuration;
using System.Threading.Tasks;
using Dapper;
using Npgsql;

namespace DatabaseAccess
{
    /// <summary>
    /// Opens PostgreSQL connections with a connection string named in the program's config
    /// (connectionStrings of app.config): "dbTALVIRIX" for the program's database, "dbBridge" for the
    /// measuring system's.
    /// </summary>
    public abstract class BaseRepository
    {
        public const string DbTALVIRIX = "dbTALVIRIX";
        public const string DbBridge = "dbBridge";

        protected BaseRepository(string connectionName)
        {
            var setting = ConfigurationManager.ConnectionStrings[connectionName];
            if (string.IsNullOrWhiteSpace(setting?.ConnectionString))
                throw new ConfigurationErrorsException($"The connection string '{connectionName}' is missing from the program's config file.");
            this.ConnectionString = setting.ConnectionString;
        }

        protected string ConnectionString { get; }

        protected async Task<NpgsqlConnection> OpenAsync()
        {
            var connection = new NpgsqlConnection(this.ConnectionString);
            await connection.OpenAsync().ConfigureAwait(false);
            return connection;
        }

        /// <summary>
        /// Runs one statement for every item of param in a single transaction; the rows it changed.
        /// </summary>
        protected async Task<int> ExecuteInTransactionAsync(string sql, object param)
        {
            using (var connection = await OpenAsync())
            using (var transaction = connection.BeginTransaction())
            {
                var rows = await connection.ExecuteAsync(sql, param, transaction);
                transaction.Commit();
                return rows;
            }
        }
    }
}

/*
 * Runs SQL against PostgreSQL databases named in the config file, opening a new connection for
 * each call, so calls share no connection state.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Dapper;
using Npgsql;

namespace TALVIRIX.Tests
{
    /// <summary>
    /// Statements on the test databases named in App.config, for setting up and reading back.
    /// </summary>
    internal static class TestDb
    {
        public static void Sql(string connectionName, string sql, object param = null)
        {
            // An unknown connection name makes the indexer return null and this line throw.
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings[connectionName].ConnectionString))
            {
                connection.Execute(sql, param);
            }
        }

        public static List<T> Query<T>(string connectionName, string sql)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings[connectionName].ConnectionString))
            {
                // ToList gathers every row into a list before the connection is disposed.
                return connection.Query<T>(sql).ToList();
            }
        }
    }
}

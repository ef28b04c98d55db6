using System;
using System.Configuration;
using Npgsql;

namespace Draberio.Data
{
    /// <summary>
    /// Holds the PostgreSQL connection of the current request thread. It is opened on first use from
    /// the connection string named "Draberio" and closed by DestroyConnection after each page.
    /// </summary>
    public class DataController
    {
        [ThreadStatic]
        private static NpgsqlConnection _connection;

        public static NpgsqlConnection GetConnection()
        {
            if (_connection == null)
            {
                _connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Draberio"].ConnectionString);
                _connection.Open();
            }
            return _connection;
        }

        public static void DestroyConnection()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }
    }
}

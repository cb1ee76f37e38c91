// Ersatz (stubs/) für DBAL.SQL.Client des Herstellers, der hier nicht zu haben ist:
// SqlConnection auf MariaDB über MySqlConnector statt auf SQL Server.
using MySqlConnector;

namespace DBAL.SQL.Client
{
    /// <summary>
    /// Verbindung zum Datenbankserver; jede Anweisung öffnet eine eigene Verbindung aus dem Pool.
    /// </summary>
    public class SqlConnection
    {
        private readonly string _ConnectionString;

        /// <summary>
        /// Legt die Verbindung zur Verbindungszeichenfolge an.
        /// </summary>
        public SqlConnection(string connectionString)
        {
            _ConnectionString = connectionString;
        }

        /// <summary>
        /// Führt eine SQL-Anweisung ohne Ergebnismenge aus.
        /// </summary>
        public void ExecuteSQLQuery(string sql)
        {
            using (MySqlConnection con = Open())
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
                cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Öffnet eine neue Verbindung zum Server.
        /// </summary>
        internal MySqlConnection Open()
        {
            MySqlConnection con = new MySqlConnection(_ConnectionString);
            con.Open();
            return con;
        }
    }
}

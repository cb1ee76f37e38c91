// Ersatz (stubs/) für die Datenbankschicht DBAL des Herstellers, die hier nicht zu haben ist:
// DBAL.Database auf MariaDB über MySqlConnector statt auf SQL Server.
using DBAL.SQL.Client;

namespace DBAL
{
    /// <summary>
    /// Die Datenbank eines Mandanten, erzeugt aus einer Verbindungszeichenfolge.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Legt die Datenbank zur Verbindungszeichenfolge an.
        /// </summary>
        public Database(string connectionString)
        {
            ServerConnection = new SqlConnection(connectionString);
        }

        /// <summary>
        /// Die Verbindung zum Datenbankserver.
        /// </summary>
        public SqlConnection ServerConnection { get; }
    }
}

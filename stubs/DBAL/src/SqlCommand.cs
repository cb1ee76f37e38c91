// Ersatz (stubs/) für DBAL.SQL.Client des Herstellers, der hier nicht zu haben ist:
// SqlCommand auf MariaDB über MySqlConnector statt auf SQL Server.
using System.Data;
using MySqlConnector;

namespace DBAL.SQL.Client
{
    /// <summary>
    /// Eine SQL-Abfrage über eine SqlConnection.
    /// </summary>
    public class SqlCommand
    {
        private readonly MySqlCommand _Command = new MySqlCommand();

        /// <summary>Die SQL-Anweisung.</summary>
        public string CommandText
        {
            get { return _Command.CommandText; }
            set { _Command.CommandText = value; }
        }

        /// <summary>Die Verbindung, über die die Abfrage läuft.</summary>
        public SqlConnection Connection { get; set; }

        /// <summary>Wartezeit in Sekunden.</summary>
        public int CommandTimeout
        {
            get { return _Command.CommandTimeout; }
            set { _Command.CommandTimeout = value; }
        }

        /// <summary>Die Parameter der Anweisung (@Name).</summary>
        public MySqlParameterCollection Parameters
        {
            get { return _Command.Parameters; }
        }

        /// <summary>
        /// Führt die Abfrage aus; Close() am Leser schließt auch seine Verbindung.
        /// </summary>
        public IDataReader ExecuteReader()
        {
            _Command.Connection = Connection.Open();
            return _Command.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}

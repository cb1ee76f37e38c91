using System.Text.RegularExpressions;

namespace DAL.Common
{
    /// <summary>
    /// Tabellennamen der Mandantendatenbank für die Platzhalter $NAME$ in SQL-Anweisungen.
    /// </summary>
    public class Tabellennamen
    {
        /// <summary>
        /// Ersetzt jeden Platzhalter $NAME$ durch den Namen der Tabelle NAME.
        /// </summary>
        public string ReplaceTablenames(string sql)
        {
            return Regex.Replace(sql, @"\$(\w+)\$", "$1");
        }
    }
}

using System;
using System.Data;

using DAL.Firmendaten;
using DBAL.SQL.Client;

namespace DAL.Konstante
{
    /// <summary>
    /// Die Konstanten ($KONSTANTEN$) eines Mandanten, etwa Programm- und Projektschalter.
    /// </summary>
    public class Konstanten
    {
        private readonly FirmenDaten _FirmenDaten;

        /// <summary>
        /// Legt die Konstanten für die Datenbank des Mandanten an.
        /// </summary>
        public Konstanten(FirmenDaten fd)
        {
            _FirmenDaten = fd;
        }

        /// <summary>
        /// Der Wert der Konstanten mit Kennung und Nummer, "" wenn es sie nicht gibt.
        /// </summary>
        public string Wert(string Kennung, int Nummer)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = _FirmenDaten.Tabellennamen.ReplaceTablenames("SELECT Wert FROM $KONSTANTEN$ WHERE Kennung = @Kennung AND Nummer = @Nummer");
            cmd.Connection = _FirmenDaten.Database.ServerConnection;
            cmd.Parameters.AddWithValue("@Kennung", Kennung);
            cmd.Parameters.AddWithValue("@Nummer", Nummer);

            using (IDataReader dr = cmd.ExecuteReader())
                return dr.Read() ? Convert.ToString(dr["Wert"]) : "";
        }
    }
}

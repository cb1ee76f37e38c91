using System;
using System.Data;

using DAL.Auftrag;
using DAL.Common;
using DAL.Kontakt;
using DBAL;
using DBAL.SQL.Client;

namespace DAL.Firmendaten
{
    /// <summary>
    /// Die Daten eines Mandanten: seine Datenbank und deren Tabellennamen.
    /// </summary>
    public class FirmenDaten
    {
        #region Constructors

        /// <summary>
        /// Legt die Daten des Mandanten zur Verbindungszeichenfolge seiner Datenbank an.
        /// </summary>
        public FirmenDaten(string connectionString)
        {
            Database = new Database(connectionString);
            Tabellennamen = new Tabellennamen();
        }

        #endregion


        #region Properties

        /// <summary>Die Datenbank des Mandanten.</summary>
        public Database Database { get; }

        /// <summary>Die Tabellennamen der Datenbank.</summary>
        public Tabellennamen Tabellennamen { get; }

        #endregion


        #region Methods

        /// <summary>
        /// Liest die Angebote der Adresse, bei KontaktItemView.KeineAdresse alle, nach Nummer sortiert.
        /// </summary>
        /// <param name="kontakt">Die Adresse</param>
        /// <param name="auswahl">Wird wie übergeben angenommen und schränkt nichts ein.</param>
        public KopfzeileViewList AngebotViewList(KontaktItemView kontakt, bool auswahl)
        {
            string ProgSQL = "SELECT Nummer, Datum, Kontakt, Bezeichnung, Rabatt FROM $ANGEBOTE$";
            if (kontakt != KontaktItemView.KeineAdresse)
                ProgSQL += " WHERE Kontakt = @Kontakt";

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = Tabellennamen.ReplaceTablenames(ProgSQL + " ORDER BY Nummer");
            cmd.Connection = Database.ServerConnection;
            cmd.Parameters.AddWithValue("@Kontakt", kontakt.KontaktNummer);

            KopfzeileViewList kzLst = new KopfzeileViewList();
            using (IDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    kzLst.Add(new KopfzeileItemView
                    {
                        Nummer = Convert.ToInt32(dr["Nummer"]),
                        Datum = Convert.ToDateTime(dr["Datum"]),
                        Kontakt = Convert.ToInt32(dr["Kontakt"]),
                        Bezeichnung = Convert.ToString(dr["Bezeichnung"]),
                        Rabatt = Convert.ToDecimal(dr["Rabatt"])
                    });
                }
            }

            return kzLst;
        }

        #endregion
    }
}

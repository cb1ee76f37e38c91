using System;

namespace DAL.Auftrag
{
    /// <summary>
    /// Die Kopfzeile eines Angebots oder Auftrags.
    /// </summary>
    public class KopfzeileItemView
    {
        /// <summary>Nummer</summary>
        public int Nummer { get; set; }

        /// <summary>Datum</summary>
        public DateTime Datum { get; set; }

        /// <summary>KontaktNummer der Adresse</summary>
        public int Kontakt { get; set; }

        /// <summary>Bezeichnung</summary>
        public string Bezeichnung { get; set; }

        /// <summary>Rabatt in Prozent</summary>
        public decimal Rabatt { get; set; }
    }
}

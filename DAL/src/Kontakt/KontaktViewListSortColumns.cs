using DBAL;

namespace DAL.Kontakt
{
    /// <summary>
    /// Sortierspalten (ViewList)
    /// </summary>
    public enum KontaktViewListSortColumns
    {
        /// <summary>KontaktNummer</summary>
        KontaktNummer,

        /// <summary>Adressart</summary>
        Adressart,

        /// <summary>MatchCode</summary>
        MatchCode,

        /// <summary>Adressgruppe</summary>
        Adressgruppe,

        /// <summary>PLZ</summary>
        PLZ,

        /// <summary>Ort</summary>
        Ort,

        /// <summary>Zuname</summary>
        Zuname,

        /// <summary>Vorname</summary>
        Vorname,

        /// <summary>Telefon</summary>
        Telefon,

        /// <summary>Email</summary>
        Email
    }

}

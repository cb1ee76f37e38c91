using DBAL;

namespace DAL.Rechnungsanschrift
{
    /// <summary>
    /// Sortierspalten (ViewList)
    /// </summary>
    public enum RechnungsanschriftViewListSortColumns
    {
        /// <summary>KontaktNummer</summary>
        KontaktNummer,

        /// <summary>PLZ</summary>
        PLZ,

        /// <summary>Ort</summary>
        Ort,

        /// <summary>Zuname</summary>
        Zuname,

        /// <summary>Vorname</summary>
        Vorname
    }

}

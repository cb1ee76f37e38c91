using DBAL;

namespace DAL.Verkaufskondition
{
    /// <summary>
    /// Sortierspalten (ViewList)
    /// </summary>
    public enum VerkaufskonditionViewListSortColumns
    {
        /// <summary>Preisliste</summary>
        Preisliste,

        /// <summary>Warengruppe</summary>
        Warengruppe,

        /// <summary>Artikelnummer</summary>
        Artikelnummer,

        /// <summary>Artikelbezeichnung</summary>
        Artikelbezeichnung,

        /// <summary>Artikelcode</summary>
        Artikelcode
    }

}

using DBAL;

namespace DAL.Vertreterprovision
{
    /// <summary>
    /// Sortierspalten (ViewList)
    /// </summary>
    public enum VertreterprovisionViewListSortColumns
    {
        /// <summary>Kunde</summary>
        Kunde,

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

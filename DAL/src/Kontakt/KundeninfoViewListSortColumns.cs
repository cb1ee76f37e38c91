using DBAL;

namespace DAL.Kontakt
{
    /// <summary>
    /// Sortierspalten (ViewList)
    /// </summary>
    public enum KundeninfoViewListSortColumns
    {
        /// <summary>Rechnungsnummer</summary>
        Rechnungsnummer,

        /// <summary>Rechnungsdatum</summary>
        Rechnungsdatum,

        /// <summary>Bezeichnung</summary>
        Bezeichnung,

        /// <summary>Menge</summary>
        Menge,

        /// <summary>Währung</summary>
        Währung,

        /// <summary>Preis</summary>
        Preis,

        /// <summary>Positionswert</summary>
        Positionswert
    }

}

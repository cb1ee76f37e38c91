using DBAL;

namespace DAL.Postleitzahlen
{
    /// <summary>
    /// Sortierspalten (ViewList)
    /// </summary>
    public enum PLZViewListSortColumns
    {
        /// <summary>PLZ</summary>
        PLZ,

        /// <summary>Ort</summary>
        Ort
    }

}

using DBAL;

namespace DAL.Textbaustein
{
    /// <summary>
    /// Sortierspalten (ViewList)
    /// </summary>
    public enum TextbausteinViewListSortColumns
    {
        /// <summary>Kennung</summary>
        Kennung,

        /// <summary>Nummer</summary>
        Nummer,

        /// <summary>Bezeichnung</summary>
        Bezeichnung,

        /// <summary>Text</summary>
        Text
    }

}

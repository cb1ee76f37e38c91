using DBAL;

namespace DAL.Kontakt
{
    /// <summary>
    /// Adressart
    /// </summary>
    public enum Adressart
    {
        /// <summary>Kunden</summary>
        Kunden,

        /// <summary>Lieferanten</summary>
        Lieferanten,

        /// <summary>Mitarbeiter</summary>
        Mitarbeiter,

        /// <summary>Vertreter</summary>
        Vertreter,

        /// <summary>Alle</summary>
        Alle
    }

}

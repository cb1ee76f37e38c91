namespace DAL.Kontakt
{
    /// <summary>
    /// Eine Adresse (Kontakt) in Listen.
    /// </summary>
    public class KontaktItemView
    {
        /// <summary>Steht für keine bestimmte Adresse.</summary>
        public static readonly KontaktItemView KeineAdresse = new KontaktItemView();

        /// <summary>KontaktNummer</summary>
        public int KontaktNummer { get; set; }
    }
}

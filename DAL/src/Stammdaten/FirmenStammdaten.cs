using DAL.Firmendaten;
using DAL.Konstante;

namespace DAL.Stammdaten
{
    /// <summary>
    /// Die Stammdaten eines Mandanten samt seinen Konstanten.
    /// </summary>
    public class FirmenStammdaten : FirmenDaten
    {
        /// <summary>
        /// Legt die Stammdaten zur Verbindungszeichenfolge der Mandantendatenbank an.
        /// </summary>
        public FirmenStammdaten(string connectionString)
            : base(connectionString)
        {
            Konstanten = new Konstanten(this);
        }

        /// <summary>Die Konstanten ($KONSTANTEN$) des Mandanten.</summary>
        public Konstanten Konstanten { get; }
    }
}

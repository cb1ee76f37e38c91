using DAL.Stammdaten;

namespace DAL.Auftrag.Forms {
    /// <summary>
    /// Kopfzeile eines Angebots.
    /// </summary>
    public class AngebotKopfzeile : Kopfzeile {
        private readonly FirmenStammdaten _FirmenStammdaten;
        private readonly bool _Auswahl;

        /// <summary>
        /// Legt die Kopfzeile an; auswahl wird wie übergeben angenommen und schränkt nichts ein.
        /// </summary>
        public AngebotKopfzeile(FirmenStammdaten fsd, bool auswahl) {
            _FirmenStammdaten = fsd;
            _Auswahl = auswahl;
            InitializeComponent();
        }

        private void InitializeComponent() {
            SuspendLayout();
            // 
            // AngebotKopfzeile
            // 
            Name = "AngebotKopfzeile";
            ResumeLayout(false);
        }
    }
}

/*
 * Adapts the order-creation control for quotes: it loads the quote header list from the company
 * data before the base setup runs, and builds a quote header control for each header row shown.
 */
using System.Windows.Forms;

using DAL.Common.Forms;
using DAL.Firmendaten;
using DAL.Kontakt;
using DAL.Stammdaten;
#pragma warning disable CS1591

namespace DAL.Auftrag.Forms {
    /// <summary>
    /// Für Angebot spezifisch.
    /// </summary>
    public class AngebotAuftragserstellungControl : AuftragserstellungControl {


        #region Constructors

        public AngebotAuftragserstellungControl()
            : base(null) {
            InitializeComponent();
        }


        public AngebotAuftragserstellungControl(FirmenDaten fd)
            : base(fd) {
            InitializeComponent();
        }

        #endregion


        #region Methods
        public override void InitViewLists() {

            // Skipped in the designer, where the parameterless constructor passes null company
            // data to the base.
            if (base.DesignMode)
                return;

            // Kopfzeilen is filled before the base initialisation is called.
            this.Kopfzeilen = this._FirmenDaten.AngebotViewList(KontaktItemView.KeineAdresse, false);

            base.InitViewLists();
        }

        #endregion


        private void InitializeComponent() {

        }
        #region Event - Handling

        /// <summary>
        /// Eine Steuerung für die jeweilige Kopfzeile ermitteln - müsste in den jeweiligen 
        /// UserControl-Dialogen vorhanden sein für Auftragsbearbeitung bzw. Angebotsbearbeitung.
        /// </summary>
        protected override Kopfzeile GetKopfzeile(KopfzeileItemView kziv) {

            // The cast requires _FirmenDaten to be a FirmenStammdaten; any other FirmenDaten type
            // throws InvalidCastException here.
            AngebotKopfzeile ank = new AngebotKopfzeile((FirmenStammdaten)this._FirmenDaten, false);
            ank.Refresh(kziv, ((FirmenStammdaten)this._FirmenDaten).Konstanten);
            return ank;
        }

        #endregion

    }

}

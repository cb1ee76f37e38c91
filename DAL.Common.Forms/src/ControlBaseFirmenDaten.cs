using System;
using System.Windows.Forms;

using DAL.Firmendaten;

namespace DAL.Common.Forms {
    /// <summary>
    /// Basis der Steuerelemente, die mit den Daten eines Mandanten arbeiten.
    /// </summary>
    public class ControlBaseFirmenDaten : UserControl {

        #region Fields

        /// <summary>Die Daten des Mandanten.</summary>
        protected FirmenDaten _FirmenDaten;

        #endregion


        #region Constructors

        public ControlBaseFirmenDaten(FirmenDaten fd) {
            _FirmenDaten = fd;
        }

        #endregion


        #region Properties

        /// <summary>Die Überschrift des Steuerelements.</summary>
        public string HeaderText { get; set; }

        /// <summary>Die Programmkennung des Steuerelements.</summary>
        public string ProgID { get; set; }

        #endregion


        #region Methods

        /// <summary>
        /// Baut die Listen des Steuerelements auf; läuft beim Laden, auch im Designer.
        /// </summary>
        public virtual void InitViewLists() {
        }

        #endregion


        #region Event - Handling

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            InitViewLists();
        }

        #endregion
    }
}

/*
 * Abstract base that lists offer or order header rows on the left and shows the selected one
 * beside them. InitViewLists runs on Load and rebuilds the rows from Kopfzeilen, which must be set
 * by then. Each row's Tag keeps its KopfzeileItemView. Selecting a row asks the subclass's
 * GetKopfzeile for a display control, which replaces the one held in _Kopfzeile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DAL.Common.Forms;
using DAL.Firmendaten;

namespace DAL.Auftrag.Forms {
    /// <summary>
    /// Auftragserstellung: listet die Kopfzeilen und zeigt die gewählte daneben.
    /// </summary>
    public abstract class AuftragserstellungControl : ControlBaseFirmenDaten {
        private ListView ListViewKopfzeilen;
        private ColumnHeader ColumnNummer;
        private ColumnHeader ColumnDatum;
        private ColumnHeader ColumnBezeichnung;
        /// <summary>
        /// The header control now shown. It is null until the first selection, and it is owned
        /// here, so it is disposed when replaced.
        /// </summary>
        private Kopfzeile _Kopfzeile;


        #region Constructors

        protected AuftragserstellungControl(FirmenDaten fd)
            : base(fd) {
            InitializeComponent();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Die Kopfzeilen, die InitViewLists in der Liste zeigt.
        /// </summary>
        public KopfzeileViewList Kopfzeilen { get; set; }

        #endregion


        #region Methods

        /// <summary>
        /// Zeigt die Kopfzeilen in der Liste.
        /// </summary>
        public override void InitViewLists() {
            ListViewKopfzeilen.Items.Clear();
            foreach (KopfzeileItemView kziv in Kopfzeilen)
                ListViewKopfzeilen.Items.Add(new ListViewItem(new[] { kziv.Nummer.ToString(), kziv.Datum.ToShortDateString(), kziv.Bezeichnung }) { Tag = kziv });
        }

        /// <summary>
        /// Die Steuerung, die die gewählte Kopfzeile zeigt.
        /// </summary>
        protected abstract Kopfzeile GetKopfzeile(KopfzeileItemView kziv);

        #endregion


        private void InitializeComponent() {
            ListViewKopfzeilen = new ListView();
            ColumnNummer = new ColumnHeader();
            ColumnDatum = new ColumnHeader();
            ColumnBezeichnung = new ColumnHeader();
            SuspendLayout();
            // 
            // ListViewKopfzeilen
            // 
            ListViewKopfzeilen.Columns.AddRange(new ColumnHeader[] { ColumnNummer, ColumnDatum, ColumnBezeichnung });
            ListViewKopfzeilen.Dock = DockStyle.Left;
            ListViewKopfzeilen.FullRowSelect = true;
            ListViewKopfzeilen.HideSelection = false;
            ListViewKopfzeilen.MultiSelect = false;
            ListViewKopfzeilen.Name = "ListViewKopfzeilen";
            ListViewKopfzeilen.Size = new Size(320, 400);
            ListViewKopfzeilen.View = View.Details;
            ListViewKopfzeilen.SelectedIndexChanged += new EventHandler(ListViewKopfzeilen_SelectedIndexChanged);
            // 
            // ColumnNummer
            // 
            ColumnNummer.Text = "Nummer";
            ColumnNummer.Width = 70;
            // 
            // ColumnDatum
            // 
            ColumnDatum.Text = "Datum";
            ColumnDatum.Width = 80;
            // 
            // ColumnBezeichnung
            // 
            ColumnBezeichnung.Text = "Bezeichnung";
            ColumnBezeichnung.Width = 160;
            // 
            // AuftragserstellungControl
            // 
            Controls.Add(ListViewKopfzeilen);
            HeaderText = "Auftragserstellung";
            Name = "AuftragserstellungControl";
            Size = new Size(720, 400);
            ResumeLayout(false);
        }


        #region Event - Handling

        /// <summary>
        /// Setzt die Steuerung der gewählten Kopfzeile an die Stelle der vorigen.
        /// </summary>
        private void ListViewKopfzeilen_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing or moving the selection also raises this event with nothing selected.
            // Returning then keeps the current header on screen.
            if (ListViewKopfzeilen.SelectedItems.Count == 0)
                return;

            if (_Kopfzeile != null) {
                Controls.Remove(_Kopfzeile);
                _Kopfzeile.Dispose();
            }

            _Kopfzeile = GetKopfzeile((KopfzeileItemView)ListViewKopfzeilen.SelectedItems[0].Tag);
            _Kopfzeile.Dock = DockStyle.Fill;
            Controls.Add(_Kopfzeile);
            // BringToFront moves the fill control to the front of the collection, so it is docked
            // after the left list and takes only the space beside it.
            _Kopfzeile.BringToFront();
        }

        #endregion
    }
}

/*
 * Read-only view of one header: Refresh copies a KopfzeileItemView into the text boxes and asks
 * the constants whether the discount row is shown. Each Refresh call queries the database once
 * through Konstanten.Wert.
 */
using System.Drawing;
using System.Windows.Forms;

using DAL.Konstante;

namespace DAL.Auftrag.Forms {
    /// <summary>
    /// Zeigt die Felder einer Kopfzeile (Angebot oder Auftrag).
    /// </summary>
    public class Kopfzeile : UserControl {
        private Label LabelNummer;
        private TextBox TextBoxNummer;
        private Label LabelDatum;
        private TextBox TextBoxDatum;
        private Label LabelKontakt;
        private TextBox TextBoxKontakt;
        private Label LabelBezeichnung;
        private TextBox TextBoxBezeichnung;
        private Label LabelRabatt;
        private TextBox TextBoxRabatt;

        public Kopfzeile() {
            InitializeComponent();
        }


        #region Methods

        /// <summary>
        /// Zeigt die Felder der Kopfzeile; den Rabatt nur bei globalem Auftragsrabatt
        /// (Projektschalter AuftragsrabattArt = 1).
        /// </summary>
        public void Refresh(KopfzeileItemView kziv, Konstanten konstanten) {
            TextBoxNummer.Text = kziv.Nummer.ToString();
            TextBoxDatum.Text = kziv.Datum.ToShortDateString();
            TextBoxKontakt.Text = kziv.Kontakt.ToString();
            TextBoxBezeichnung.Text = kziv.Bezeichnung;
            // Formats two decimals in the current culture, so 2.5 shows as 2.50 or 2,50.
            TextBoxRabatt.Text = kziv.Rabatt.ToString("0.00");

            // Only the exact value "1" shows the discount. Any other value, including an absent
            // constant, hides both the label and the box.
            bool rabattGlobal = konstanten.Wert("PROJSCHALTER", (int)ProjektschalterID.AuftragsrabattArt) == "1";
            LabelRabatt.Visible = rabattGlobal;
            TextBoxRabatt.Visible = rabattGlobal;
        }

        #endregion


        /// <summary>
        /// Tests look the boxes up by Name, such as "TextBoxRabatt", so the Name values must stay
        /// as they are.
        /// </summary>
        private void InitializeComponent() {
            LabelNummer = new Label();
            TextBoxNummer = new TextBox();
            LabelDatum = new Label();
            TextBoxDatum = new TextBox();
            LabelKontakt = new Label();
            TextBoxKontakt = new TextBox();
            LabelBezeichnung = new Label();
            TextBoxBezeichnung = new TextBox();
            LabelRabatt = new Label();
            TextBoxRabatt = new TextBox();
            SuspendLayout();
            // 
            // LabelNummer
            // 
            LabelNummer.AutoSize = true;
            LabelNummer.Location = new Point(12, 15);
            LabelNummer.Name = "LabelNummer";
            LabelNummer.Text = "Nummer";
            // 
            // TextBoxNummer
            // 
            TextBoxNummer.Location = new Point(110, 12);
            TextBoxNummer.Name = "TextBoxNummer";
            TextBoxNummer.ReadOnly = true;
            TextBoxNummer.Size = new Size(260, 20);
            // 
            // LabelDatum
            // 
            LabelDatum.AutoSize = true;
            LabelDatum.Location = new Point(12, 45);
            LabelDatum.Name = "LabelDatum";
            LabelDatum.Text = "Datum";
            // 
            // TextBoxDatum
            // 
            TextBoxDatum.Location = new Point(110, 42);
            TextBoxDatum.Name = "TextBoxDatum";
            TextBoxDatum.ReadOnly = true;
            TextBoxDatum.Size = new Size(260, 20);
            // 
            // LabelKontakt
            // 
            LabelKontakt.AutoSize = true;
            LabelKontakt.Location = new Point(12, 75);
            LabelKontakt.Name = "LabelKontakt";
            LabelKontakt.Text = "Kontakt";
            // 
            // TextBoxKontakt
            // 
            TextBoxKontakt.Location = new Point(110, 72);
            TextBoxKontakt.Name = "TextBoxKontakt";
            TextBoxKontakt.ReadOnly = true;
            TextBoxKontakt.Size = new Size(260, 20);
            // 
            // LabelBezeichnung
            // 
            LabelBezeichnung.AutoSize = true;
            LabelBezeichnung.Location = new Point(12, 105);
            LabelBezeichnung.Name = "LabelBezeichnung";
            LabelBezeichnung.Text = "Bezeichnung";
            // 
            // TextBoxBezeichnung
            // 
            TextBoxBezeichnung.Location = new Point(110, 102);
            TextBoxBezeichnung.Name = "TextBoxBezeichnung";
            TextBoxBezeichnung.ReadOnly = true;
            TextBoxBezeichnung.Size = new Size(260, 20);
            // 
            // LabelRabatt
            // 
            LabelRabatt.AutoSize = true;
            LabelRabatt.Location = new Point(12, 135);
            LabelRabatt.Name = "LabelRabatt";
            LabelRabatt.Text = "Rabatt %";
            // 
            // TextBoxRabatt
            // 
            TextBoxRabatt.Location = new Point(110, 132);
            TextBoxRabatt.Name = "TextBoxRabatt";
            TextBoxRabatt.ReadOnly = true;
            TextBoxRabatt.Size = new Size(260, 20);
            // 
            // Kopfzeile
            // 
            Controls.Add(LabelNummer);
            Controls.Add(TextBoxNummer);
            Controls.Add(LabelDatum);
            Controls.Add(TextBoxDatum);
            Controls.Add(LabelKontakt);
            Controls.Add(TextBoxKontakt);
            Controls.Add(LabelBezeichnung);
            Controls.Add(TextBoxBezeichnung);
            Controls.Add(LabelRabatt);
            Controls.Add(TextBoxRabatt);
            Name = "Kopfzeile";
            Size = new Size(400, 170);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

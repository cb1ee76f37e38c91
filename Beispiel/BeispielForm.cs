/*
 * Sample window that stacks each data control on its own tab, above a button that opens a
 * text-block picker. Main builds one FirmenStammdaten and hands it to both controls, so they share
 * one database and one set of constants. The constructor only places the controls. Their lists are
 * filled by InitViewLists when each control's Load runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DAL.Auftrag.Forms;
using DAL.Common.Forms;
using DAL.Diverses.Forms;
using DAL.Stammdaten;
using DAL.Textbaustein;
using DAL.Textbaustein.Forms;

namespace DAL.Beispiel {
    /// <summary>
    /// Beispielprogramm: zeigt die Steuerelemente so, wie das Hauptprogramm sie lädt.
    /// </summary>
    public class BeispielForm : Form {
        private TabControl TabControlSteuerelemente;
        private Button ButtonTextbausteine;

        public BeispielForm(FirmenStammdaten fsd) {
            InitializeComponent();
            Hinzufuegen(new DatabaseTools(fsd));
            Hinzufuegen(new AngebotAuftragserstellungControl(fsd));
        }

        /// <summary>
        /// Startet mit der Verbindungszeichenfolge aus dem ersten Argument, sonst mit der Datenbank aus dem README.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            // A first argument replaces the built-in connection string entirely, and any further
            // arguments are ignored.
            Application.Run(new BeispielForm(new FirmenStammdaten(args.Length > 0 ? args[0] : "Server=localhost;Database=dal;User ID=dal;Password=dal")));
        }

        /// <summary>
        /// Zeigt das Steuerelement auf einem Reiter mit seiner ProgID und seinem HeaderText.
        /// </summary>
        private void Hinzufuegen(ControlBaseFirmenDaten cbf) {
            // A null or empty part drops out. For example, a null ProgID with HeaderText
            // "Auftragserstellung" gives " Auftragserstellung", and Trim removes the leading
            // space.
            TabPage tp = new TabPage((cbf.ProgID + " " + cbf.HeaderText).Trim());
            cbf.Dock = DockStyle.Fill;
            tp.Controls.Add(cbf);
            TabControlSteuerelemente.TabPages.Add(tp);
        }

        /// <summary>
        /// The fill-docked tab control is added before the bottom-docked button because docking is
        /// laid out from the last control in the collection to the first. The button therefore
        /// claims its strip first, and the tabs fill the rest.
        /// </summary>
        private void InitializeComponent() {
            TabControlSteuerelemente = new TabControl();
            ButtonTextbausteine = new Button();
            SuspendLayout();
            // 
            // TabControlSteuerelemente
            // 
            TabControlSteuerelemente.Dock = DockStyle.Fill;
            TabControlSteuerelemente.Name = "TabControlSteuerelemente";
            // 
            // ButtonTextbausteine
            // 
            ButtonTextbausteine.Dock = DockStyle.Bottom;
            ButtonTextbausteine.Name = "ButtonTextbausteine";
            ButtonTextbausteine.Size = new Size(760, 30);
            ButtonTextbausteine.Text = "Textbaustein wählen …";
            ButtonTextbausteine.Click += new EventHandler(ButtonTextbausteine_Click);
            // 
            // BeispielForm
            // 
            ClientSize = new Size(760, 600);
            Controls.Add(TabControlSteuerelemente);
            Controls.Add(ButtonTextbausteine);
            Name = "BeispielForm";
            Text = "DAL Beispiel";
            ResumeLayout(false);
        }

        /// <summary>
        /// Lässt einen Textbaustein wählen und zeigt nach OK seinen Text.
        /// </summary>
        private void ButtonTextbausteine_Click(object sender, EventArgs e) {
            TextbausteinViewList tbl = new TextbausteinViewList {
                new TextbausteinItemView { Kennung = "AN", Nummer = 1, Bezeichnung = "Gruß", Text = "Mit freundlichen Grüßen" },
                new TextbausteinItemView { Kennung = "AN", Nummer = 2, Bezeichnung = "Zahlung", Text = "Zahlbar innerhalb von 14 Tagen ohne Abzug." },
                new TextbausteinItemView { Kennung = "LS", Nummer = 1, Bezeichnung = "Lieferung", Text = "Lieferung frei Haus." }
            };

            // The item list is fixed sample data, and the dialog is disposed on leaving the using
            // block. A message appears only after OK with a selection, showing the text with its
            // Bezeichnung as the caption.
            using (TextbausteinSelectDialog dlg = new TextbausteinSelectDialog { TextbausteinViewList = tbl })
                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.SelectedTextbausteinView != null)
                    MessageBox.Show(dlg.SelectedTextbausteinView.Text, dlg.SelectedTextbausteinView.Bezeichnung);
        }
    }
}

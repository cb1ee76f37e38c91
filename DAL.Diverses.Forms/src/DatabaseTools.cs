/*
 * A panel of database maintenance actions that bulk-delete rows: addresses flagged as deleted,
 * activities, customer info and stock movements older than a cutoff date kept in the constants
 * table, and activities without a contact. Each date-based handler reads its cutoff through
 * GetKonstantenWert, shows it in the label beside its button, rewrites it from DD.MM.JJJJ into a
 * yyyy-MM-dd timestamp string, asks for confirmation and runs one DELETE. SQL text uses $NAME$
 * placeholders that Tabellennamen.ReplaceTablenames resolves to the company's tables before
 * execution. Every database step casts the shared _FirmenDaten to FirmenStammdaten, so the actions
 * depend on that object being supplied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data;
using DBAL.SQL.Client;

using DAL.Common;
using DAL.Common.Forms;
using DAL.Firmendaten;
using DAL.Konstante;
using DAL.Stammdaten;


namespace DAL.Diverses.Forms
{
    public class DatabaseTools : ControlBaseFirmenDaten
    {
        private Button ButtonAdressenEntfernen_nurGelöschte;
        private Button ButtonAdressAktivitaetenPerTerminLoeschen;
        /// <summary>
        /// Overwritten with the raw PROGSCHALTER 10 value on each click of the activities button,
        /// so it shows what the last run read, even an empty or too short value.
        /// </summary>
        private Label LabelAnzeigeAktivitaetenTermindatum;
        private Button ButtonKundeninfoLoeschen;
        private Label LabelAnzeigeDatensicherungshinweis;
        private Button ButtonTestFuerNeugierige;
        private Button ButtonLagerbewegungenLoeschen;
        private Label LabelAnzeigeLagerbewegungenLoeschdatum;
        private Label LabelAnzeigeKundeninfoLoeschdatum;

        /// <summary>
        /// Passes null company data to the base; the layout still builds, but the database handlers
        /// need a FirmenStammdaten instance to reach the connection and table names.
        /// </summary>
        public DatabaseTools() : base(null)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the company data to the base class; the handlers later cast _FirmenDaten to
        /// FirmenStammdaten for the connection and table-name mapping.
        /// </summary>
        public DatabaseTools(FirmenDaten fd) : base(fd)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates and positions the controls and wires each button's Click to its handler; layout
        /// is suspended while they are added and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ButtonAdressenEntfernen_nurGelöschte = new Button();
            ButtonAdressAktivitaetenPerTerminLoeschen = new Button();
            LabelAnzeigeAktivitaetenTermindatum = new Label();
            ButtonKundeninfoLoeschen = new Button();
            LabelAnzeigeKundeninfoLoeschdatum = new Label();
            LabelAnzeigeDatensicherungshinweis = new Label();
            ButtonTestFuerNeugierige = new Button();
            ButtonLagerbewegungenLoeschen = new Button();
            LabelAnzeigeLagerbewegungenLoeschdatum = new Label();
            SuspendLayout();
            // 
            // ButtonAdressenEntfernen_nurGelöschte
            // 
            ButtonAdressenEntfernen_nurGelöschte.BackColor = SystemColors.ButtonHighlight;
            ButtonAdressenEntfernen_nurGelöschte.BackgroundImageLayout = ImageLayout.Center;
            ButtonAdressenEntfernen_nurGelöschte.Location = new Point(23, 60);
            ButtonAdressenEntfernen_nurGelöschte.Name = "ButtonAdressenEntfernen_nurGelöschte";
            ButtonAdressenEntfernen_nurGelöschte.Size = new Size(330, 24);
            ButtonAdressenEntfernen_nurGelöschte.TabIndex = 211;
            ButtonAdressenEntfernen_nurGelöschte.Text = "Adressen (nur gelöschte) entfernen";
            ButtonAdressenEntfernen_nurGelöschte.TextAlign = ContentAlignment.MiddleLeft;
            ButtonAdressenEntfernen_nurGelöschte.UseVisualStyleBackColor = true;
            ButtonAdressenEntfernen_nurGelöschte.Click += new EventHandler(AdressenEntfernen_nurGelöschte_Click);
            // 
            // ButtonAdressAktivitaetenPerTerminLoeschen
            // 
            ButtonAdressAktivitaetenPerTerminLoeschen.BackColor = SystemColors.ButtonHighlight;
            ButtonAdressAktivitaetenPerTerminLoeschen.BackgroundImageLayout = ImageLayout.Center;
            ButtonAdressAktivitaetenPerTerminLoeschen.Location = new Point(23, 90);
            ButtonAdressAktivitaetenPerTerminLoeschen.Name = "ButtonAdressAktivitaetenPerTerminLoeschen";
            ButtonAdressAktivitaetenPerTerminLoeschen.Size = new Size(330, 24);
            ButtonAdressAktivitaetenPerTerminLoeschen.TabIndex = 209;
            ButtonAdressAktivitaetenPerTerminLoeschen.Text = "Aktivitäten per Termindatum löschen";
            ButtonAdressAktivitaetenPerTerminLoeschen.TextAlign = ContentAlignment.MiddleLeft;
            ButtonAdressAktivitaetenPerTerminLoeschen.UseVisualStyleBackColor = true;
            ButtonAdressAktivitaetenPerTerminLoeschen.Click += new EventHandler(AdressAktivitaetenPerTermindatumLoeschen_Click);
            // 
            // LabelAnzeigeAktivitaetenTermindatum
            // 
            LabelAnzeigeAktivitaetenTermindatum.AutoSize = true;
            LabelAnzeigeAktivitaetenTermindatum.Location = new Point(393, 96);
            LabelAnzeigeAktivitaetenTermindatum.Name = "LabelAnzeigeAktivitaetenTermindatum";
            LabelAnzeigeAktivitaetenTermindatum.Size = new Size(68, 13);
            LabelAnzeigeAktivitaetenTermindatum.TabIndex = 210;
            LabelAnzeigeAktivitaetenTermindatum.Text = "Termindatum";
            // 
            // ButtonKundeninfoLoeschen
            // 
            ButtonKundeninfoLoeschen.BackColor = SystemColors.ButtonHighlight;
            ButtonKundeninfoLoeschen.BackgroundImageLayout = ImageLayout.Center;
            ButtonKundeninfoLoeschen.Location = new Point(23, 180);
            ButtonKundeninfoLoeschen.Name = "ButtonKundeninfoLoeschen";
            ButtonKundeninfoLoeschen.Size = new Size(330, 24);
            ButtonKundeninfoLoeschen.TabIndex = 207;
            ButtonKundeninfoLoeschen.Text = "Kundeninfo per Löschdatum löschen";
            ButtonKundeninfoLoeschen.TextAlign = ContentAlignment.MiddleLeft;
            ButtonKundeninfoLoeschen.UseVisualStyleBackColor = true;
            ButtonKundeninfoLoeschen.Click += new EventHandler(KundenInfoPerLoeschdatumLoeschen_Click);
            // 
            // LabelAnzeigeKundeninfoLoeschdatum
            // 
            LabelAnzeigeKundeninfoLoeschdatum.AutoSize = true;
            LabelAnzeigeKundeninfoLoeschdatum.Location = new Point(393, 186);
            LabelAnzeigeKundeninfoLoeschdatum.Name = "LabelAnzeigeKundeninfoLoeschdatum";
            LabelAnzeigeKundeninfoLoeschdatum.Size = new Size(65, 13);
            LabelAnzeigeKundeninfoLoeschdatum.TabIndex = 208;
            LabelAnzeigeKundeninfoLoeschdatum.Text = "Löschdatum";
            // 
            // LabelAnzeigeDatensicherungshinweis
            // 
            LabelAnzeigeDatensicherungshinweis.AutoSize = true;
            LabelAnzeigeDatensicherungshinweis.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelAnzeigeDatensicherungshinweis.Location = new Point(23, 20);
            LabelAnzeigeDatensicherungshinweis.Name = "LabelAnzeigeDatensicherungshinweis";
            LabelAnzeigeDatensicherungshinweis.Size = new Size(474, 16);
            LabelAnzeigeDatensicherungshinweis.TabIndex = 213;
            LabelAnzeigeDatensicherungshinweis.Text = "ACHTUNG: Bitte vorher unbedingt eine Datensicherung durchführen!";
            // 
            // ButtonTestFuerNeugierige
            // 
            ButtonTestFuerNeugierige.BackColor = SystemColors.ButtonHighlight;
            ButtonTestFuerNeugierige.BackgroundImageLayout = ImageLayout.Center;
            ButtonTestFuerNeugierige.Location = new Point(26, 456);
            ButtonTestFuerNeugierige.Name = "ButtonTestFuerNeugierige";
            ButtonTestFuerNeugierige.Size = new Size(330, 24);
            ButtonTestFuerNeugierige.TabIndex = 214;
            ButtonTestFuerNeugierige.Text = "Test für Neugierige";
            ButtonTestFuerNeugierige.TextAlign = ContentAlignment.MiddleLeft;
            ButtonTestFuerNeugierige.UseVisualStyleBackColor = true;
            ButtonTestFuerNeugierige.Click += new EventHandler(TestFuerNeugierige_Click);
            // 
            // ButtonLagerbewegungenLoeschen
            // 
            ButtonLagerbewegungenLoeschen.BackColor = SystemColors.ButtonHighlight;
            ButtonLagerbewegungenLoeschen.BackgroundImageLayout = ImageLayout.Center;
            ButtonLagerbewegungenLoeschen.Location = new Point(23, 210);
            ButtonLagerbewegungenLoeschen.Name = "ButtonLagerbewegungenLoeschen";
            ButtonLagerbewegungenLoeschen.Size = new Size(330, 24);
            ButtonLagerbewegungenLoeschen.TabIndex = 215;
            ButtonLagerbewegungenLoeschen.Text = "Lagerbewegungen per Löschdatum löschen";
            ButtonLagerbewegungenLoeschen.TextAlign = ContentAlignment.MiddleLeft;
            ButtonLagerbewegungenLoeschen.UseVisualStyleBackColor = true;
            ButtonLagerbewegungenLoeschen.Click += new EventHandler(LagerbewegungenPerLoeschdatumLoeschen_Click);
            // 
            // LabelAnzeigeLagerbewegungenLoeschdatum
            // 
            LabelAnzeigeLagerbewegungenLoeschdatum.AutoSize = true;
            LabelAnzeigeLagerbewegungenLoeschdatum.Location = new Point(393, 216);
            LabelAnzeigeLagerbewegungenLoeschdatum.Name = "LabelAnzeigeLagerbewegungenLoeschdatum";
            LabelAnzeigeLagerbewegungenLoeschdatum.Size = new Size(65, 13);
            LabelAnzeigeLagerbewegungenLoeschdatum.TabIndex = 216;
            LabelAnzeigeLagerbewegungenLoeschdatum.Text = "Löschdatum";
            // 
            // DatabaseTools
            // 
            Controls.Add(LabelAnzeigeLagerbewegungenLoeschdatum);
            Controls.Add(ButtonLagerbewegungenLoeschen);
            Controls.Add(ButtonTestFuerNeugierige);
            Controls.Add(LabelAnzeigeDatensicherungshinweis);
            Controls.Add(ButtonAdressenEntfernen_nurGelöschte);
            Controls.Add(LabelAnzeigeAktivitaetenTermindatum);
            Controls.Add(ButtonAdressAktivitaetenPerTerminLoeschen);
            Controls.Add(LabelAnzeigeKundeninfoLoeschdatum);
            Controls.Add(ButtonKundeninfoLoeschen);
            HeaderText = "Datenbank TOOLS";
            Name = "DatabaseTools";
            ProgID = "P920:";
            Size = new Size(624, 512);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Only a design-mode check with an empty body, so the panel loads no view lists.
        /// </summary>
        public override void InitViewLists()
        {
            if (DesignMode)
            {
            }
        }

        // 
        // Fängt Konstantenwert bei entsprechender Kennung und Nummer ab
        // 
        private string GetKonstantenWert(string Kennung, int KonstantenNummer)
        {
            // Stays empty when no row matches or the read fails, which the callers' length check
            // treats as no date entered.
            string Wert = "";

            // Bereits vorhandene Daten überprüfen
            string ProgSQL = "SELECT Wert FROM $KONSTANTEN$ WHERE Kennung='#KENNUNG#' AND Nummer=#KONSTNR#";

            // Platzhalter ersetzen
            ProgSQL = ProgSQL.Replace("#KENNUNG#", Kennung.Replace("'", "''"));
            // Kennung is quoted with single quotes doubled, while the number goes in as plain
            // integer text, e.g. 120 yields Nummer=120.
            ProgSQL = ProgSQL.Replace("#KONSTNR#", KonstantenNummer.ToString());

            // Daten abfragen
            try
            {
                SqlCommand cmd = new SqlCommand();
                // $KONSTANTEN$ is swapped for the company's real table name before the command
                // runs.
                cmd.CommandText = ((FirmenStammdaten)_FirmenDaten).Tabellennamen.ReplaceTablenames(ProgSQL);
                cmd.Connection = ((FirmenStammdaten)_FirmenDaten).Database.ServerConnection;
                cmd.CommandTimeout = 300;
                IDataReader dr = cmd.ExecuteReader();
                // Only the first row is read; further rows with the same Kennung and Nummer are
                // ignored.
                if (dr.Read())
                {
                    Wert = Convert.ToString(dr["Wert"]);
                }

                dr.Close();
            }
            catch
            {
                // Any failure shows a warning and falls through to return the empty default, so
                // callers never see an exception from here.
                MessageBox.Show("Fehler beim Lesen von Konstanten", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return Wert;
        }
        // 
        // Adressen entfernen (nur gelöschte)
        // 
        // DELETE FROM $ADRESSEN$ WHERE Gelöscht = 1
        private void AdressenEntfernen_nurGelöschte_Click(object sender, EventArgs e)
        {
            // No constant is read for this action; the Yes answer is the only condition before
            // every row with Gelöscht = 1 is removed.
            DialogResult result = MessageBox.Show($@"Adressen entfernen (nur gelöschte) durchführen JA/NEIN", "Adressen aus Datenbank entfernen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;

            string ProgSQL = "DELETE FROM $ADRESSEN$ WHERE Gelöscht = 1";

            // Daten abfragen
            try
            {
                ((FirmenStammdaten)_FirmenDaten).Database.ServerConnection.ExecuteSQLQuery(((FirmenStammdaten)_FirmenDaten).Tabellennamen.ReplaceTablenames(ProgSQL));
            }
            catch
            {
                MessageBox.Show("Fehler beim Entfernen von Adressen", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Shown after both success and failure, so it does not by itself mean rows were
            // deleted.
            MessageBox.Show("Programm beendet", "Aktivitäten per Löschdatum löschen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        } 
       // 
       // Aktivitäten per Termindatum löschen
       // 
       // abgespecktes Termindatum in PROGSCHALTER >>> 10 * WERT: DD.MM.YYYY <<<
       // DELETE FROM $AKTIVITAETEN$ WHERE Termin < '2024-09-01 00:00:00.000'
       private void AdressAktivitaetenPerTermindatumLoeschen_Click(object sender, EventArgs e)
        {
            // The label is set before validation, so a rejected value stays visible next to the
            // button.
            LabelAnzeigeAktivitaetenTermindatum.Text =
                GetKonstantenWert("PROGSCHALTER", 10);

            // The constant must hold at least ten characters in the form DD.MM.JJJJ. A missing row,
            // a read error or a shorter value ends the handler with a notice, before any delete.
            if (LabelAnzeigeAktivitaetenTermindatum.Text.Length < 10)
            {
                MessageBox.Show("Kein Löschdatum (DD.MM.JJJJ) in PROGSCHALTER 10 eingetragen", "L ö s c h d a t u m", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Slices fixed positions: for 01.09.2024 the year at index 6 gives 2024-, the month at
            // 3 gives 09-, the day at 0 gives 01, yielding 2024-09-01 00:00:00.000. The constant
            // is fetched again for each part, so one click reads it five times.
            string     Termindatum = GetKonstantenWert("PROGSCHALTER", 10).Substring(6,4) + "-"; // Jahr --> DD.MM.JJJJ
            Termindatum = Termindatum + GetKonstantenWert("PROGSCHALTER", 10).Substring(3, 2) + "-"; // Mon
            Termindatum = Termindatum + GetKonstantenWert("PROGSCHALTER", 10).Substring(0, 2) + " 00:00:00.000"; // Tag

            DialogResult result = MessageBox.Show("Eingetragenes Löschdatum in PROGSCHALTER 10\n\n" + GetKonstantenWert("PROGSCHALTER", 10) + "\n\ndurchführen JA/NEIN", "L ö s c h d a t u m", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;

            // Midnight of the cutoff day is the bound and the comparison is strict, so activities
            // on the cutoff day itself are kept and only earlier ones are deleted.
            string ProgSQL = "DELETE FROM $AKTIVITAETEN$ WHERE Termin < '" + Termindatum.Replace("'", "''") + "'";

            // Daten abfragen
            try
            {
                ((FirmenStammdaten)_FirmenDaten).Database.ServerConnection.ExecuteSQLQuery(((FirmenStammdaten)_FirmenDaten).Tabellennamen.ReplaceTablenames(ProgSQL));
            }
            catch
            {
                MessageBox.Show("Fehler beim Aktivitäten löschen", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            MessageBox.Show("Programm beendet", "Aktivitäten per Löschdatum löschen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        // 
        // Kundeninfo per Löschdatum löschen 
        // (hier wird das Löschdatum aus PROGSCHALTER >>> 110 * WERT: DD.MM.YYYY <<< verwendet)
        // DELETE FROM $KUNDENINFO$ WHERE Rechnungsdatum < '2024-09-01 00:00:00.000'
        private void KundenInfoPerLoeschdatumLoeschen_Click(object sender, EventArgs e)
        {
            // The number read comes from the ProgrammschalterID enum while the message texts below
            // name 110, so changing one means checking the other.
            LabelAnzeigeKundeninfoLoeschdatum.Text =
                GetKonstantenWert("PROGSCHALTER", (int)ProgrammschalterID.KundeninfoLoeschdatum);

            // The same DD.MM.JJJJ precondition applies to PROGSCHALTER 110: a value shorter than
            // ten characters ends the handler here, before the confirmation prompt.
            if (LabelAnzeigeKundeninfoLoeschdatum.Text.Length < 10)
            {
                MessageBox.Show("Kein Löschdatum (DD.MM.JJJJ) in PROGSCHALTER 110 eingetragen", "L ö s c h d a t u m", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same fixed-position conversion as for activities: 15.03.2023 becomes 2023-03-15
            // 00:00:00.000.
            string Loeschdatum = GetKonstantenWert("PROGSCHALTER", (int)ProgrammschalterID.KundeninfoLoeschdatum).Substring(6, 4) + "-"; // Jahr --> DD.MM.JJJJ
            Loeschdatum = Loeschdatum + GetKonstantenWert("PROGSCHALTER", (int)ProgrammschalterID.KundeninfoLoeschdatum).Substring(3, 2) + "-"; // Mon
            Loeschdatum = Loeschdatum + GetKonstantenWert("PROGSCHALTER", (int)ProgrammschalterID.KundeninfoLoeschdatum).Substring(0, 2) + " 00:00:00.000"; // Tag

            DialogResult result = MessageBox.Show("Eingetragenes Löschdatum in PROGSCHALTER 110\n\n" + GetKonstantenWert("PROGSCHALTER", (int)ProgrammschalterID.KundeninfoLoeschdatum) + "\n\ndurchführen JA/NEIN", "L ö s c h d a t u m", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;

            // Rows are filtered on Rechnungsdatum, so customer info dated before the cutoff day is
            // deleted and the cutoff day itself is kept.
            string ProgSQL = "DELETE FROM $KUNDENINFO$ WHERE Rechnungsdatum < '" + Loeschdatum.Replace("'", "''") + "'";

            // Daten abfragen
            try
            {
                ((FirmenStammdaten)_FirmenDaten).Database.ServerConnection.ExecuteSQLQuery(((FirmenStammdaten)_FirmenDaten).Tabellennamen.ReplaceTablenames(ProgSQL));
            }
            catch
            {
                MessageBox.Show("Fehler beim Kundeninfo löschen", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Shown whether or not the delete succeeded.
            MessageBox.Show("Programm beendet", "Kundeninfo per Löschdatum löschen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        // 
        // Lagerbewegungen per Löschdatum löschen 
        // (hier wird das Löschdatum aus PROGSCHALTER >>> 120 * WERT: DD.MM.YYYY <<< verwendet)
        // DELETE FROM $LAGERBEWEGUNGEN$ WHERE Datum < '2024-11-01 00:00:00.000'
        private void LagerbewegungenPerLoeschdatumLoeschen_Click(object sender, EventArgs e)
        {
            // Here the constant number 120 is a literal rather than an enum member, and the
            // message texts repeat it.
            LabelAnzeigeLagerbewegungenLoeschdatum.Text =
                GetKonstantenWert("PROGSCHALTER", 120);

            // The same DD.MM.JJJJ precondition applies to PROGSCHALTER 120: a value shorter than
            // ten characters ends the handler here, before the confirmation prompt.
            if (LabelAnzeigeLagerbewegungenLoeschdatum.Text.Length < 10)
            {
                MessageBox.Show("Kein Löschdatum (DD.MM.JJJJ) in PROGSCHALTER 120 eingetragen", "L ö s c h d a t u m", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Example: 01.11.2024 gives 2024-11-01 00:00:00.000 as the bound for Datum.
            string Loeschdatum = GetKonstantenWert("PROGSCHALTER", 120).Substring(6, 4) + "-"; // Jahr --> DD.MM.JJJJ
            Loeschdatum = Loeschdatum + GetKonstantenWert("PROGSCHALTER", 120).Substring(3, 2) + "-"; // Mon
            Loeschdatum = Loeschdatum + GetKonstantenWert("PROGSCHALTER", 120).Substring(0, 2) + " 00:00:00.000"; // Tag

            DialogResult result = MessageBox.Show("Eingetragenes Löschdatum in PROGSCHALTER 120\n\n" + GetKonstantenWert("PROGSCHALTER", 120) + "\n\ndurchführen JA/NEIN", "L ö s c h d a t u m", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;

            // Stock movements with Datum before the cutoff are deleted; single quotes in the built
            // string are doubled before it is embedded.
            string ProgSQL = "DELETE FROM $LAGERBEWEGUNGEN$ WHERE Datum < '" + Loeschdatum.Replace("'", "''") + "'";

            // Daten abfragen
            try
            {
                ((FirmenStammdaten)_FirmenDaten).Database.ServerConnection.ExecuteSQLQuery(((FirmenStammdaten)_FirmenDaten).Tabellennamen.ReplaceTablenames(ProgSQL));
            }
            catch
            {
                MessageBox.Show("Fehler beim Lagerbewegungen löschen", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            MessageBox.Show("Programm beendet", "Lagerbewegungen per Löschdatum löschen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        // 
        // Test für Neugierige
        // 
        // DELETE FROM $AKTIVITAETEN$ WHERE Kontakt IS NULL
        private void TestFuerNeugierige_Click(object sender, EventArgs e)
        {
            // Runs as soon as the button is clicked, with no confirmation prompt, and deletes
            // every activity whose Kontakt is NULL.
            string ProgSQL = "DELETE FROM $AKTIVITAETEN$ WHERE Kontakt IS NULL";

            // Daten ändern
            try
            {
                ((FirmenStammdaten)_FirmenDaten).Database.ServerConnection.ExecuteSQLQuery(((FirmenStammdaten)_FirmenDaten).Tabellennamen.ReplaceTablenames(ProgSQL));
            }
            catch
            {
                MessageBox.Show("Fehler beim Aktivitäten lesen", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            MessageBox.Show("Programm beendet", "Für Neugierige: Aktivitäten OHNE KundenReferenzID lesen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

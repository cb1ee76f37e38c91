/*
 * Drives the DatabaseTools control against the test database and checks which rows survive and
 * which dialog titles appeared. Each test seeds a table with Sql, calls Druecken to click one
 * button while Antworten answers the dialogs, and reads the table back with Werte. Date tests
 * first store a cutoff in KONSTANTEN through Stichtag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL.Diverses.Forms;
using DAL.Stammdaten;
using Xunit;
using static DAL.Tests.Hilfen;

namespace DAL.Tests {
    public class DatabaseToolsTests {
        /// <summary>
        /// Zeigt DatabaseTools, drückt den Knopf und beantwortet die Meldungen; liefert deren Titel
        /// und danach den Text des Labels.
        /// </summary>
        static List<string> Druecken(string knopf, string antwort, string label = null) {
            List<string> titel = new List<string>();
            using (Form form = new Form()) {
                DatabaseTools dt = new DatabaseTools(new FirmenStammdaten(Verbindung));
                form.Controls.Add(dt);
                form.Show();
                // The click runs inside the using block, so the timer answers the click's modal
                // message boxes while they pump messages. Leaving the block disposes the timer
                // before the label is read, so the label text comes last.
                using (Antworten(antwort, titel))
                    ((Button)dt.Controls[knopf]).PerformClick();
                if (label != null)
                    titel.Add(dt.Controls[label].Text);
            }
            return titel;
        }

        [Fact]
        public void AdressenEntfernen_loeschtNurGeloeschte() {
            Sql("DELETE FROM ADRESSEN");
            // Rows 1 and 3 are marked deleted and row 2 is not, so only ID 2 may remain.
            Sql("INSERT INTO ADRESSEN (ID, Gelöscht) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)", 1, 1, 2, 0, 3, 1);

            List<string> titel = Druecken("ButtonAdressenEntfernen_nurGelöschte", "Yes");

            Assert.Equal(new[] { "2" }, Werte("SELECT ID FROM ADRESSEN"));
            Assert.DoesNotContain("Datenbankfehler", titel);
        }

        [Theory]
        [InlineData("ButtonAdressAktivitaetenPerTerminLoeschen", 10, "AKTIVITAETEN", "Termin", "LabelAnzeigeAktivitaetenTermindatum")]
        [InlineData("ButtonKundeninfoLoeschen", 110, "KUNDENINFO", "Rechnungsdatum", "LabelAnzeigeKundeninfoLoeschdatum")]
        [InlineData("ButtonLagerbewegungenLoeschen", 120, "LAGERBEWEGUNGEN", "Datum", "LabelAnzeigeLagerbewegungenLoeschdatum")]
        public void PerLoeschdatum_loeschtNurZeilenVorDemTag(string knopf, int schalter, string tabelle, string spalte, string label) {
            // Row 1 lies one second before the cutoff and row 2 exactly at its midnight, so
            // surviving IDs 2 and 3 show that only rows strictly before the day are removed.
            Stichtag(schalter, "15.03.2024", tabelle, spalte);

            List<string> titel = Druecken(knopf, "Yes", label);

            Assert.Equal("15.03.2024", titel.Last());
            Assert.Equal(new[] { "2", "3" }, Werte($"SELECT ID FROM {tabelle} ORDER BY ID"));
            Assert.DoesNotContain("Datenbankfehler", titel);
        }

        [Fact]
        public void PerLoeschdatum_NeinLoeschtNichts() {
            Stichtag(10, "15.03.2024", "AKTIVITAETEN", "Termin");

            // Answering No must leave all three seeded rows in place.
            Druecken("ButtonAdressAktivitaetenPerTerminLoeschen", "No");

            Assert.Equal(3, Werte("SELECT ID FROM AKTIVITAETEN").Count);
        }

        [Theory]
        [InlineData("ButtonAdressAktivitaetenPerTerminLoeschen", 10, "AKTIVITAETEN", "Termin")]
        [InlineData("ButtonKundeninfoLoeschen", 110, "KUNDENINFO", "Rechnungsdatum")]
        [InlineData("ButtonLagerbewegungenLoeschen", 120, "LAGERBEWEGUNGEN", "Datum")]
        public void PerLoeschdatum_KurzesDatumMeldetUndLoeschtNichts(string knopf, int schalter, string tabelle, string spalte) {
            // A date without leading zeros is rejected: the only dialog is the one with the spaced
            // title, and no row is deleted.
            Stichtag(schalter, "1.3.2024", tabelle, spalte);

            List<string> titel = Druecken(knopf, "Yes");

            Assert.Equal(new[] { "L ö s c h d a t u m" }, titel);
            Assert.Equal(3, Werte($"SELECT ID FROM {tabelle}").Count);
        }

        [Fact]
        public void TestFuerNeugierige_loeschtAktivitaetenOhneKontaktOhneFrage() {
            Sql("DELETE FROM AKTIVITAETEN");
            // @p1 serves as Termin for both rows; row 1 has no Kontakt and row 2 has Kontakt 7, so
            // only row 2 must remain.
            Sql("INSERT INTO AKTIVITAETEN (ID, Termin, Kontakt) VALUES (@p0, @p1, NULL), (@p2, @p1, @p3)", 1, "2024-01-01", 2, 7);

            List<string> titel = Druecken("ButtonTestFuerNeugierige", "Yes");

            Assert.Equal(new[] { "2" }, Werte("SELECT ID FROM AKTIVITAETEN"));
            // Distinct folds repeated boxes together, so every dialog shown must carry this one
            // title.
            Assert.Equal(new[] { "Für Neugierige: Aktivitäten OHNE KundenReferenzID lesen" }, titel.Distinct());
        }

        /// <summary>
        /// PROGSCHALTER schalter = datum; in tabelle je eine Zeile am Vortag, am Tag selbst und danach.
        /// </summary>
        static void Stichtag(int schalter, string datum, string tabelle, string spalte) {
            // REPLACE overwrites a row with the same key instead of failing, so tests can set a
            // switch again. Table and column names are interpolated because parameters cannot
            // stand for identifiers.
            Sql("REPLACE INTO KONSTANTEN (Kennung, Nummer, Wert) VALUES ('PROGSCHALTER', @p0, @p1)", schalter, datum);
            Sql($"DELETE FROM {tabelle}");
            Sql($"INSERT INTO {tabelle} (ID, {spalte}) VALUES (1, @p0), (2, @p1), (3, @p2)", "2024-03-14 23:59:59", "2024-03-15 00:00:00", "2024-09-01 00:00:00");
        }
    }
}

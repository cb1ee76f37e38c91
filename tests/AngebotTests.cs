/*
 * Integration test against the database. It sets the discount switch, replaces all offers with two
 * rows, and shows the offer control in a form. It then checks the list order, the header shown
 * after selection, and the discount visibility.
 */
using System.Linq;
using System.Windows.Forms;
using DAL.Auftrag.Forms;
using DAL.Stammdaten;
using Xunit;
using static DAL.Tests.Hilfen;

namespace DAL.Tests {
    public class AngebotTests {
        [Theory]
        [InlineData("1", true)]
        [InlineData("0", false)]
        public void ListetAngeboteUndZeigtDieGewaehlteKopfzeile(string rabattArt, bool rabattSichtbar) {
            Sql("REPLACE INTO KONSTANTEN (Kennung, Nummer, Wert) VALUES ('PROJSCHALTER', 1, @p0)", rabattArt);
            Sql("DELETE FROM ANGEBOTE");
            // Number 12 is inserted before 11, so the expected order of 11 then 12 shows that the
            // list is sorted by Nummer.
            Sql("INSERT INTO ANGEBOTE (Nummer, Datum, Kontakt, Bezeichnung, Rabatt) VALUES (@p0, @p1, 7, @p2, 5), (@p3, @p1, 8, @p4, 2.5)",
                12, "2024-05-02", "Zweites", 11, "Erstes");

            using (Form form = new Form()) {
                AngebotAuftragserstellungControl aac = new AngebotAuftragserstellungControl(new FirmenStammdaten(Verbindung));
                form.Controls.Add(aac);
                // Showing the form raises Load, which fills the list. It also lets Visible report
                // the real state at the end.
                form.Show();

                ListView lv = aac.Controls.OfType<ListView>().Single();
                Assert.Equal(new[] { "11", "12" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));

                lv.Items[0].Selected = true;
                // Deselecting fires the handler with nothing selected, so the header for 11 stays
                // until item 12 replaces it. Single below proves that the old header was removed.
                lv.Items[0].Selected = false;
                lv.Items[1].Selected = true;

                AngebotKopfzeile ank = aac.Controls.OfType<AngebotKopfzeile>().Single();
                Assert.Equal("12", ank.Controls["TextBoxNummer"].Text);
                Assert.Equal("Zweites", ank.Controls["TextBoxBezeichnung"].Text);
                Assert.Equal(rabattSichtbar, ank.Controls["TextBoxRabatt"].Visible);
            }
        }
    }
}

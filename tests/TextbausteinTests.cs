/*
 * Checks that TextbausteinSelectDialog hands back the entry selected in its inner ListView after
 * OK, or null when nothing is selected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL.Textbaustein;
using DAL.Textbaustein.Forms;
using Xunit;
using static DAL.Tests.Hilfen;

namespace DAL.Tests {
    public class TextbausteinTests {
        [Theory]
        [InlineData(1)]
        [InlineData(-1)]
        public void GibtNachOKDenGewaehltenTextbaustein(int zeile) {
            TextbausteinViewList tbl = new TextbausteinViewList {
                new TextbausteinItemView { Kennung = "AN", Nummer = 1, Bezeichnung = "Gruß", Text = "Mit freundlichen Grüßen" },
                new TextbausteinItemView { Kennung = "AN", Nummer = 2, Bezeichnung = "Zahlung", Text = "Zahlbar in 14 Tagen" }
            };

            using (TextbausteinSelectDialog dlg = new TextbausteinSelectDialog { TextbausteinViewList = tbl })
            using (Antworten("OK", new List<string>(), f => {
                if (zeile >= 0)
                    f.Controls.OfType<TextbausteinListView>().Single().Controls.OfType<ListView>().Single().Items[zeile].Selected = true;
            })) {
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                // Assert.Same compares references, so the dialog must return the very object held
                // in tbl.
                Assert.Same(zeile >= 0 ? tbl[zeile] : null, dlg.SelectedTextbausteinView);
            }
        }
    }
}

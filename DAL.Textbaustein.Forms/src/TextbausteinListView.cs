using System;
using System.Windows.Forms;

using DAL.Common.Forms;

namespace DAL.Textbaustein.Forms {
    /// <summary>
    /// Listenansicht der Textbausteine.
    /// </summary>
    public class TextbausteinListView : DALItemListView {
        private TextbausteinViewList _TextbausteinViewList;

        /// <summary>
        /// Legt die Spalten in der Reihenfolge von TextbausteinViewListSortColumns an.
        /// </summary>
        public TextbausteinListView() {
            foreach (TextbausteinViewListSortColumns spalte in Enum.GetValues(typeof(TextbausteinViewListSortColumns)))
                ListViewDaten.Columns.Add(spalte.ToString(), 140);
        }

        /// <summary>
        /// Die gezeigten Textbausteine; das Setzen ersetzt die Zeilen.
        /// </summary>
        public TextbausteinViewList TextbausteinViewList {
            get { return _TextbausteinViewList; }
            set {
                _TextbausteinViewList = value;
                ListViewDaten.Items.Clear();
                foreach (TextbausteinItemView tb in value)
                    ListViewDaten.Items.Add(new ListViewItem(new[] { tb.Kennung, tb.Nummer.ToString(), tb.Bezeichnung, tb.Text }) { Tag = tb });
            }
        }

        /// <summary>
        /// Der gewählte Textbaustein, null wenn keiner gewählt ist.
        /// </summary>
        public TextbausteinItemView SelectedTextbausteinView {
            get { return ListViewDaten.SelectedItems.Count == 0 ? null : (TextbausteinItemView)ListViewDaten.SelectedItems[0].Tag; }
        }
    }
}

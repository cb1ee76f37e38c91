/*
 * Adapts the generic item selection dialog to text modules by passing the list view type to the
 * base constructor and casting the base's DALItemListView to reach its list and selection.
 */
using DAL.Common.Forms;

namespace DAL.Textbaustein.Forms {
    /// <summary>
    /// Diese Klasse stellt den Standarddialog zur Auswahl von TextbausteinViews zur Verfügung.
    /// </summary>
    public class TextbausteinSelectDialog : DALItemViewSelectDialog { 
        public TextbausteinSelectDialog()
            : base(typeof(TextbausteinListView)) {
        }

        /// <summary>
        /// Reads and writes go straight through to the list view; the cast throws
        /// InvalidCastException if DALItemListView is not a TextbausteinListView.
        /// </summary>
        public TextbausteinViewList TextbausteinViewList {
            get { return ((TextbausteinListView)DALItemListView).TextbausteinViewList; }
            set { ((TextbausteinListView)DALItemListView).TextbausteinViewList = value; }
        }

        /// <summary>
        /// Read-only; the selection lives in the list view.
        /// </summary>
        public TextbausteinItemView SelectedTextbausteinView {
            get { return ((TextbausteinListView)DALItemListView).SelectedTextbausteinView; }
        }
    }
}

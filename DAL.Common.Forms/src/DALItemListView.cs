/*
 * Holds one detail list in which a single whole row is selected. Because the list is built in this
 * constructor, subclass constructors can already add columns and rows to ListViewDaten.
 */
using System.Windows.Forms;

namespace DAL.Common.Forms {
    /// <summary>
    /// Basis der Listenansichten: eine Detailliste, in der ganze Zeilen gewählt werden.
    /// </summary>
    public class DALItemListView : UserControl {
        /// <summary>Die Liste der Einträge.</summary>
        protected ListView ListViewDaten;

        public DALItemListView() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            ListViewDaten = new ListView();
            SuspendLayout();
            // 
            // ListViewDaten
            // 
            ListViewDaten.Dock = DockStyle.Fill;
            ListViewDaten.FullRowSelect = true;
            ListViewDaten.HideSelection = false;
            ListViewDaten.MultiSelect = false;
            ListViewDaten.Name = "ListViewDaten";
            ListViewDaten.View = View.Details;
            // 
            // DALItemListView
            // 
            Controls.Add(ListViewDaten);
            Name = "DALItemListView";
            ResumeLayout(false);
        }
    }
}

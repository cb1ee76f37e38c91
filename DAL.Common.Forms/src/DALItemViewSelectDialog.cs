/*
 * Modal picker that fills itself with a list view of a given type, above an OK button and a Cancel
 * button that also answer Enter and Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DAL.Common.Forms {
    /// <summary>
    /// Standarddialog zur Auswahl aus einer Listenansicht (DALItemListView) mit OK und Abbrechen.
    /// </summary>
    public class DALItemViewSelectDialog : Form {
        private Panel PanelButtons;
        private Button ButtonOK;
        private Button ButtonAbbrechen;

        /// <summary>
        /// Legt die Listenansicht vom Typ listViewType an und zeigt sie über den ganzen Dialog.
        /// </summary>
        public DALItemViewSelectDialog(Type listViewType) {
            // This must be created before InitializeComponent, which docks and adds it. The type
            // needs a public parameterless constructor and must derive from DALItemListView, or
            // this line throws.
            DALItemListView = (DALItemListView)Activator.CreateInstance(listViewType);
            InitializeComponent();
        }

        /// <summary>Die Listenansicht des Dialogs.</summary>
        protected DALItemListView DALItemListView { get; private set; }

        private void InitializeComponent() {
            PanelButtons = new Panel();
            ButtonOK = new Button();
            ButtonAbbrechen = new Button();
            PanelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // DALItemListView
            // 
            DALItemListView.Dock = DockStyle.Fill;
            // 
            // ButtonOK
            // 
            ButtonOK.DialogResult = DialogResult.OK;
            ButtonOK.Location = new Point(8, 8);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(90, 24);
            ButtonOK.Text = "OK";
            // 
            // ButtonAbbrechen
            // 
            ButtonAbbrechen.DialogResult = DialogResult.Cancel;
            ButtonAbbrechen.Location = new Point(104, 8);
            ButtonAbbrechen.Name = "ButtonAbbrechen";
            ButtonAbbrechen.Size = new Size(90, 24);
            ButtonAbbrechen.Text = "Abbrechen";
            // 
            // PanelButtons
            // 
            PanelButtons.Controls.Add(ButtonOK);
            PanelButtons.Controls.Add(ButtonAbbrechen);
            PanelButtons.Dock = DockStyle.Bottom;
            PanelButtons.Name = "PanelButtons";
            PanelButtons.Size = new Size(600, 40);
            // 
            // DALItemViewSelectDialog
            // 
            AcceptButton = ButtonOK;
            CancelButton = ButtonAbbrechen;
            ClientSize = new Size(600, 400);
            Controls.Add(DALItemListView);
            Controls.Add(PanelButtons);
            Name = "DALItemViewSelectDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Auswahl";
            PanelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

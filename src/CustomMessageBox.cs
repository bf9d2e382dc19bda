/*
 * Builds a fixed-size dialog with read-only, scrollable message text over a bottom strip of OK and
 * optional Cancel buttons; the constructor lays out the controls first, then applies the texts and
 * the Cancel choice.
 */
using System.Drawing;
using System.Windows.Forms;

namespace USB_Link
{
    public class CustomMessageBox : Form
    {
        private TextBox textBoxMessage;
        private Button buttonOK;
        private Panel panelButtons;
        private Button buttonCancel;

        public CustomMessageBox(string message, string title, string okText, bool showCancel, string cancelText)
        {
            InitializeComponent();

            // Assigner les propriétés
            Text = title;
            textBoxMessage.Text = message;
            buttonOK.Text = okText;
            buttonCancel.Text = cancelText;

            // Gérer l'affichage du bouton Cancel
            if (!showCancel)
            {
                panelButtons.Controls.Remove(buttonCancel);
                // With Cancel gone, OK stretches across the whole button strip instead of docking
                // to the right.
                buttonOK.Dock = DockStyle.Fill;
            }

            // Configurer les boutons
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        private void InitializeComponent()
        {
            this.textBoxMessage = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.panelButtons = new Panel();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();

            // textBoxMessage properties
            this.textBoxMessage.BackColor = SystemColors.Control;
            this.textBoxMessage.BorderStyle = BorderStyle.None;
            this.textBoxMessage.Font = new Font("Microsoft Sans Serif", 9f);
            this.textBoxMessage.Location = new Point(0, 0);
            this.textBoxMessage.Margin = new Padding(10);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.ReadOnly = true;
            this.textBoxMessage.ScrollBars = ScrollBars.Vertical;
            this.textBoxMessage.Size = new Size(300, 110);
            this.textBoxMessage.TabIndex = 1;
            this.textBoxMessage.TabStop = false;
            this.textBoxMessage.WordWrap = true;
            this.textBoxMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxMessage.MinimumSize = new Size(200, 100);

            // Définir les propriétés du TextBox
            this.textBoxMessage.Cursor = Cursors.Arrow;
            int margin = 6;
            this.textBoxMessage.Location = new Point(margin, 0);

            // buttonOK properties
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Dock = DockStyle.Right;
            this.buttonOK.Location = new Point(140, 0);
            this.buttonOK.Margin = new Padding(5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 40);
            this.buttonOK.TabIndex = 0;

            // buttonCancel properties
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Dock = DockStyle.Right;
            this.buttonCancel.Location = new Point(220, 0);
            this.buttonCancel.Margin = new Padding(5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 40);
            this.buttonCancel.TabIndex = 1;

            // panelButtons properties
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 110);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(300, 40);
            this.panelButtons.TabIndex = 0;

            // Form properties
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(300, 150);
            // Taille du TextBox, une fois connues celles de la fenêtre et du panneau des boutons
            this.textBoxMessage.Size = new Size(ClientSize.Width - (2 * margin), ClientSize.Height - panelButtons.Height - (2 * margin));
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.textBoxMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

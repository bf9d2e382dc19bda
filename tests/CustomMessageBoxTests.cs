using System.Windows.Forms;
using Xunit;

namespace USB_Link
{
    public class CustomMessageBoxTests
    {
        // Confirmation : titre et message affichés sans chevaucher les boutons, Annuler renvoie Cancel
        [Fact]
        public void ConfirmationCancelReturnsCancel()
        {
            using (var box = new CustomMessageBox("Le périphérique est prêt.", "USB Link", "OK", true, "Annuler"))
            {
                Assert.Equal(DialogResult.Cancel, ShowAndClick(box, box.CancelButton));
                Assert.Equal("USB Link", box.Text);
                // Controls are found by Name, so renaming textBoxMessage or panelButtons in the
                // box breaks these lookups.
                Control textBoxMessage = box.Controls["textBoxMessage"];
                Assert.Equal("Le périphérique est prêt.", textBoxMessage.Text);

                // Le message tient dans la boîte, au-dessus du panneau des boutons
                Assert.True(textBoxMessage.Bottom <= box.Controls["panelButtons"].Top, textBoxMessage.Bounds.ToString());
                Assert.True(textBoxMessage.Right <= box.ClientSize.Width, textBoxMessage.Bounds.ToString());
            }
        }

        // Avis : le bouton Annuler est retiré, OK remplit le panneau et renvoie OK
        [Fact]
        public void NoticeOkFillsPanelAndReturnsOk()
        {
            using (var box = new CustomMessageBox("Copie terminée.", "USB Link", "OK", false, "Annuler"))
            {
                Assert.Equal(DialogResult.OK, ShowAndClick(box, box.AcceptButton));
                Control panelButtons = box.Controls["panelButtons"];
                // Checked by key, so the button must be removed from the panel, not merely hidden.
                Assert.False(panelButtons.Controls.ContainsKey("buttonCancel"));
                Assert.Equal(DockStyle.Fill, panelButtons.Controls["buttonOK"].Dock);
            }
        }

        // Affiche la boîte et clique le bouton dès l'affichage
        private static DialogResult ShowAndClick(CustomMessageBox box, IButtonControl button)
        {
            // Shown is raised inside ShowDialog, so the click ends the dialog from within its own
            // modal loop.
            box.Shown += (sender, e) =>
            {
                button.PerformClick();

                // Si le clic n'a pas fermé la boîte, la fermer pour que le test échoue au lieu de bloquer
                if (box.DialogResult == DialogResult.None)
                {
                    // Abort matches neither expected result, so the assertion reports the wrong
                    // outcome.
                    box.DialogResult = DialogResult.Abort;
                }
            };
            return box.ShowDialog();
        }
    }
}

using System;

namespace USB_Link
{
    internal static class Program
    {
        // Arguments : message, titre, texte OK, showCancel (true/false), texte Annuler
        [STAThread]
        private static void Main(string[] args)
        {
            // Needs five arguments; args[3] must be true or false, otherwise bool.Parse throws.
            using (var box = new CustomMessageBox(args[0], args[1], args[2], bool.Parse(args[3]), args[4]))
            {
                Console.WriteLine(box.ShowDialog());
            }
        }
    }
}

/*
 * Shows a message box holding the given text and an OK button.
 */
using System.Windows.Forms;

namespace FileManagerLibrary
{
    public static class Global
    {
        public static void MessageBoxShow(string message)
        {
            MessageBox.Show(message);
        }
    }
}

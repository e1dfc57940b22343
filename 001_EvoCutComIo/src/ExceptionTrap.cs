/*
 * Shows an exception's message, or a given text, in a modal error dialog with an OK button under
 * one fixed caption.
 */
using System;
using System.Windows.Forms;

namespace EvoCutComIo
{
    public static class ExceptionTrap
    {
        public static void Trap(Exception e)
        {
            MessageBox.Show(e.Message, "Trapped Application Exception!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Trap(string m)
        {
            MessageBox.Show(m, "Trapped Application Exception!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

// Stand-in for the suite's client framework: its message and exception boxes. They show the text in a
// real message box; a test sets Recorded to have the texts kept there instead.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.UI.FormFunctions
{
    public static class EpiMessageBox
    {
        /// <summary>Set only by tests: when not null, texts are added here and no box opens.</summary>
        public static List<string> Recorded;

        public static void Show(string text)
        {
            Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static void ShowLocale(string key, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Show(EpiString.GetString(key), caption, buttons, icon);
        }

        private static void Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Recorded != null)
                Recorded.Add(text);
            else
                MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }
}

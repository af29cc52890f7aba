/*
 * Opens the launcher window only when no other process holds the named mutex, and otherwise shows
 * an error and exits.
 */
using System;
using System.Windows.Forms;

namespace L4D2_lan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            bool m = true;
            // The out flag is true only when this call creates the named mutex, so a second launch
            // gets false. The using block spans Application.Run, so the mutex handle stays open
            // until the window closes.
            using (System.Threading.Mutex mutex = new System.Threading.Mutex(true, "gexlauncher", out m))
            {
                if (m)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Form1());
                }
                else
                {
                    MessageBox.Show("Left 4 Dead 2 Launcher is already running!", "Left 4 Dead 2 Launcher", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}

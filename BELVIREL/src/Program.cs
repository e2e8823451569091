using Microsoft.Win32;

namespace BELVIREL
{
    internal static class Program
    {
        [System.STAThread()]
        private static void Main()
        {
            // Both calls must precede creating any window. SetCompatibleTextRenderingDefault
            // throws once one exists.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Idle += mEndWithoutWindows;
            System.Windows.Forms.Application.Run(new frmBELVIREL());
        }

        /// <summary>
        /// Under Mono, Application.Exit called in a modal dialog (the update and the registration
        /// dialogs do so) ends only the dialog's message loop, and the main loop would go on with
        /// no window left. The program ends once no window is open.
        /// </summary>
        private static void mEndWithoutWindows(object sender, System.EventArgs e)
        {
            if (mNoWindowOpen())
            {
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// A window that Application.Exit disposed during its Load (the registration dialog past
        /// the trial) stays in OpenForms under Mono, so disposed windows do not count. A hidden
        /// one does: the main window hides in the notify area.
        /// </summary>
        internal static bool mNoWindowOpen()
        {
            foreach (System.Windows.Forms.Form objForm in System.Windows.Forms.Application.OpenForms)
            {
                if (!objForm.IsDisposed)
                {
                    return false;
                }
            }
            return true;
        }
    }
}

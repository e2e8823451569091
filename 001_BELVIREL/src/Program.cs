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
            System.Windows.Forms.Application.Run(new frmBELVIREL());
        }
    }
}

using System;
using System.Windows.Forms;

namespace Source_Engine_Demo_Saver
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The installer runs until it has saved
        /// setupComplete1, then the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (sedsSettings.Default.setupComplete1)
            {
                Application.Run(new FormMain());
            }
            else
            {
                Application.Run(new FormInstaller());
            }
        }
    }
}

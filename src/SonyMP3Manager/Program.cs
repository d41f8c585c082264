using System;
using System.Windows.Forms;

namespace SonyMP3Manager
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]

        static void Main()
        {
            // Both calls must come before the first window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono takes an X session for a non-interactive one and ends the program on an
            // exception in a handler; the dialog that .NET shows there is shown instead.
            if (Type.GetType("Mono.Runtime") != null)
                Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
                {
                    if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit();
                };
            Application.Run(new MainForm());
        }
    }
}

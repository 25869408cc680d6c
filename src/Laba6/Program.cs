/*
 * Starts the Windows Forms app with two windows; closing the arrays window ends the message loop
 * and the app.
 */
using System;
using System.Windows.Forms;

namespace Laba6
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Shown non-modally before Run, so it uses the message loop that Run starts.
            new ChessForm().Show();
            Application.Run(new ArraysForm());
        }
    }
}

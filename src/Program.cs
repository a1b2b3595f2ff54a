using System;
using System.Windows.Forms;

namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws because text rendering is
            // already fixed.
            Application.SetCompatibleTextRenderingDefault(false);
            // Creates the Splh database with its tables and seeded competitors when it is missing.
            using (var db = new Data.SplhDbContext())
                db.Database.EnsureCreated();
            Application.Run(new Form1());
        }
    }
}

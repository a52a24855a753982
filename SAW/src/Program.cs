/*
 * Entry point: loads the language settings, creates the main form and stores it in MainRef for
 * other code, then runs the message loop on it.
 */
using System;
using System.Windows.Forms;
namespace SAW
{
    static class Program
    {
        public static FormMain MainRef;//ссылка на корневую форму
        public const bool DEBUG = true;
        public static Languages LanguageSET;

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {


            LanguageSET = new Languages();
            LanguageSET.InitLanguages();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainRef = new FormMain();
            Application.Run(MainRef);

        }
    }
}

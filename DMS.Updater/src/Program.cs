/*
 * Starts either the updater form or the checker. With arguments, the first selects the action and
 * the optional second the update mode. With none, a Checker is run instead.
 */
using System;
using System.Windows.Forms;
using DMS.Checker;

namespace DMS.Updater
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                UpdateMode mode = UpdateMode.Offline;

                // The mode is matched case-insensitively, so "online" gives Online; without a
                // second argument it stays Offline.
                if (args.Length > 1)
                    mode = (UpdateMode)Enum.Parse(typeof(UpdateMode), args[1], true);

                // "UPDATE" in any case is mapped to Download; otherwise the name is parsed
                // case-insensitively, so "patch" gives Patch. An unknown name makes Enum.Parse
                // throw, and nothing here catches it.
                UpdateAction action = (UpdateAction)Enum.Parse(typeof(UpdateAction), (args[0].ToUpperInvariant()=="UPDATE") ? "Download" : args[0], true);

                Application.Run(new Updater(action, mode));
            }
            else
                Application.Run(new Checker.Checker(true));
        }
    }
}

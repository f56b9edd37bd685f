using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using static DMS.Tests.Forms.FormsTestSystem;

namespace DMS.Tests.Jobs
{
    /// <summary>
    /// Behind the licence gate: a new system whose first user "owner" (password "secret") logs in through Globus
    /// and opens the main window. Message boxes are answered with the next of Replies (else OK, else their last
    /// button) and their titles kept in Messages.
    /// </summary>
    internal sealed class Office : IDisposable
    {
        public readonly TempFolder Folder = new TempFolder();
        public readonly Queue<string> Replies = new Queue<string>();
        public readonly List<string> Messages = new List<string>();
        public MDI Mdi;
        private readonly Timer _answerer = new Timer { Interval = 50 };

        /// <param name="cabinets">Cabinets made through CabinetManager before the login, each with the field Subject and
        /// the rights the main window gives a new cabinet.</param>
        public Office(params string[] cabinets)
        {
            IUser owner = Start(Folder, "owner");
            foreach (string name in cabinets)
            {
                ICabinet cabinet = new DMS.Core.Cabinet(0, name, name, "", CabinetState.Public, false, DateTime.Now, owner.ID);
                cabinet.Fields.Add(new Field(0, 0, "Subject", "Subject", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
                new CabinetManager().Add(ref cabinet);
                CoreSingletonManager.CoreSystem.ApplyAdministrativeRights(cabinet.ID);
            }
            _answerer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType() == typeof(Form)).ToList())
                {
                    List<Control> all = Flatten(box).ToList();
                    Button button = all.OfType<Button>().FirstOrDefault(b => Replies.Count > 0 && b.Text == Replies.Peek());
                    if (button != null)
                        Replies.Dequeue();
                    else
                        button = all.OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "Close") ?? all.OfType<Button>().Last();
                    Messages.Add(box.Text);
                    button.PerformClick();
                }
            };
            _answerer.Start();
            LogIn("owner", "secret");
        }

        public static IUser Current => CoreSingletonManager.CoreGlobals.Current_User;

        /// <summary>
        /// Logs the user in through Globus and opens the main window, as Login does.
        /// </summary>
        public Globus.LoginResult LogIn(string username, string password)
        {
            Globus.LoginResult result = Globus.LoginInToSystem(username, password).Result;
            Globus.GetUserConfigurations();
            Mdi = new MDI();
            Mdi.Show();
            Pump(() => Mdi.Visible);
            return result;
        }

        /// <summary>
        /// Closes the main window and gives the seat back.
        /// </summary>
        public void LogOff()
        {
            Mdi.Dispose();
            Globus.LogOutOfDB(Globus.LoggedInIndex);
            CoreSingletonManager.CoreGlobals.Current_User = null;
        }

        /// <summary>
        /// Clicks the main window's menu item and gives back the window of type T that it opened.
        /// </summary>
        public T Menu<T>(string item) where T : Form
        {
            Get<ToolStripMenuItem>(Mdi, item).PerformClick();
            Pump(() => Mdi.MdiChildren.OfType<T>().Any());
            return Mdi.MdiChildren.OfType<T>().Last();
        }

        public void Dispose()
        {
            _answerer.Dispose();
            Stop(Folder);
        }
    }
}

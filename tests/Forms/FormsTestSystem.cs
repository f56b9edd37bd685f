using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DMS.Components;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using DMS.Tests.Core;

namespace DMS.Tests.Forms
{
    /// <summary>
    /// Behind the licence gate, as the program has it after Startup: a new system (CoreTestSystem) with Globus
    /// and the message box set up, its first user installed, and helpers that drive forms and their dialogs.
    /// </summary>
    internal static class FormsTestSystem
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A new system; with a username, its first user (active, holding every system right, tips off), as QuickUser
        /// and CoreSystem.InstallSystem make it. Program exits are held back: they would end the test run.
        /// </summary>
        public static IUser Start(TempFolder folder, string username = null, string password = "secret")
        {
            ProductSettings.Initialize();
            Globus.InitializeGlobus();
            typeof(Globus).GetField("_terminating", Any).SetValue(null, true);
            CoreTestSystem.Start(folder);
            DMSMessage.SettingManager = new DMS.Forms.Helper.SettingManager();
            CoreSingletonManager.CoreSecurity.SetupSystemRights();
            if (username != null)
            {
                CoreSingletonManager.CoreSystem.User = new DMS.Core.User(0, username, password, true, false, "", "");
                CoreSingletonManager.CoreSystem.InstallSystem();
                Globus.AddConfiguration<string>(SystemSettingTitles.UserName.ToString(), username);
            }
            Globus.GetConfigurations();
            if (username == null)
                return null;
            IUser user = new UserManager().Get(username);
            // Its tips of the day are off, as their "Show tips at startup" box leaves them, so no window meets them unasked.
            new UserSettingManager().Add(new UserSetting(user.ID, UserSettingTitles.ApplicationSettings + "TIP001", false));
            return user;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        /// <summary>
        /// Runs the message loop until done is true (or 30 s pass).
        /// </summary>
        public static bool Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// When a window titled title opens (a modal one included), act runs on it once.
        /// </summary>
        public static void When(string title, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the button of the window that reads text.
        /// </summary>
        public static void Click(Control root, string text)
        {
            root.Controls.Cast<Control>().SelectMany(Flatten).OfType<Button>().First(b => b.Text == text && b.Visible).PerformClick();
        }

        /// <summary>
        /// Presses the button once its window can take it. Mono's file dialog lists its folder on one thread, then makes
        /// thumbnails of the folder's pictures on another that redraws each through Invoke while holding a lock, and its
        /// Save and Open buttons take that lock: pressed while a redraw waits for this thread, neither goes on; and a
        /// redraw that comes after the dialog has closed finds its view gone. So a file dialog's press waits, handling
        /// messages, until its listing is shown and the lock is free, then stops the thumbnails and holds the lock
        /// through the click.
        /// </summary>
        public static void Press(Button button)
        {
            Control view = Flatten(button.FindForm()).FirstOrDefault(c => c.GetType().Name == "MWFFileView");
            if (view == null)
            {
                button.PerformClick();
                return;
            }
            object files = view.GetType().GetField("vfs", Any).GetValue(view);
            while (true)
            {
                System.Threading.Thread lister = (System.Threading.Thread)files.GetType().GetField("worker", Any).GetValue(files);
                bool listed = lister != null && !lister.IsAlive;
                Application.DoEvents();
                object creator = view.GetType().GetField("thumbCreator", Any).GetValue(view);
                object gate = creator == null ? button : creator.GetType().GetField("lockobject", Any).GetValue(creator);
                if (listed && System.Threading.Monitor.TryEnter(gate))
                    try
                    {
                        if (creator != null)
                            Call(creator, "Stop");
                        button.PerformClick();
                        return;
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(gate);
                    }
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The control and every control under it.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> Flatten(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Flatten));
        }

        /// <summary>
        /// Closes every window, gives the seat back, logs the user out and removes the system's folder.
        /// </summary>
        public static void Stop(TempFolder folder)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Globus.LogOutOfDB(Globus.LoggedInIndex);
            CoreSingletonManager.CoreGlobals.Current_User = null;
            folder.Dispose();
        }

        /// <summary>
        /// The licence service stand-in at the address the program's config names, unless one runs there already.
        /// </summary>
        public static Process StartLicenseServer()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                    client.Connect("127.0.0.1", 8731);
                return null;
            }
            catch (SocketException)
            {
            }
            DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            string slot = bin.Parent.Name == "bin" ? bin.Name : "";
            string server = Path.Combine(bin.Parent.Name == "bin" ? bin.Parent.Parent.Parent.FullName : bin.Parent.Parent.FullName, "build", slot, "LicenseServer.exe");
            Process process = Process.Start(new ProcessStartInfo("mono", "\"" + server + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();
            return process;
        }
    }
}

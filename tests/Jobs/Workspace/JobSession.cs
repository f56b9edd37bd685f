using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DMS.Components;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using DMS.Tests.Forms;
using Xunit;

namespace DMS.Tests.Jobs.Workspace
{
    /// <summary>
    /// Behind the licence gate: a new system, its first user set up by CoreSystem and logged in through Globus, a
    /// cabinet "Letters" (Subject required, Pages a number), and the main window open. Modal dialogs are answered
    /// OK or with the button Press names (a file dialog with Files, a text box with Typed) and their texts kept in
    /// Messages. Errors on the forms'
    /// thread fail the test at the next Pump.
    /// </summary>
    internal sealed class JobSession : IDisposable
    {
        public readonly TempFolder Folder = new TempFolder();
        public readonly List<string> Messages = new List<string>();
        public string[] Files;
        public string Typed;
        public string Press;
        public MDI Mdi;
        private readonly System.Windows.Forms.Timer _answerer = new System.Windows.Forms.Timer { Interval = 50 };

        public JobSession(string user = "clerk")
        {
            Application.ThreadException += OnError;
            FormsTestSystem.Start(Folder, user);
            RubberStampMenuManager.SettingManager = DMSMessage.SettingManager;
            Assert.Equal(Globus.LoginResult.Success, Globus.LoginInToSystem(user, "secret").Result);
            Globus.GetUserConfigurations();
            ICabinet cabinet = new DMS.Core.Cabinet(0, "Letters", "Letters", "", CabinetState.Public, false, DateTime.Now, Current.ID);
            cabinet.Fields.Add(new Field(0, 0, "Subject", "Subject", FieldType.Default, false, false, false, false, "", DMSDataType.ShortText, 100, ""));
            cabinet.Fields.Add(new Field(0, 0, "Pages", "Pages", FieldType.Default, true, false, false, false, "", DMSDataType.Numeric, 0, ""));
            new CabinetManager().Add(ref cabinet);
            CoreSingletonManager.CoreSystem.ApplyAdministrativeRights(cabinet.ID);
            CoreSingletonManager.CoreSecurity.GetUserRights(Current.ID);
            _answerer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    List<Control> controls = FormsTestSystem.Flatten(form).ToList();
                    Messages.Add(string.Join(" ", controls.Select(c => c.Text)));
                    Button open = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == (Files == null ? Press : "Open"));
                    foreach (TextBox box in controls.OfType<TextBox>().Take(Typed == null ? 0 : 1))
                        box.Text = Typed;
                    if (open == null)
                        form.DialogResult = DialogResult.OK;
                    else
                    {
                        if (Files != null)
                            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", Files.Select(f => "\"" + f + "\""));
                        Files = null;
                        Press = null;
                        FormsTestSystem.Press(open);
                    }
                }
            };
            _answerer.Start();
            Mdi = new MDI();
            Mdi.Show();
            Pump();
        }

        public static IUser Current => CoreSingletonManager.CoreGlobals.Current_User;

        private static Exception _error;

        private static void OnError(object sender, System.Threading.ThreadExceptionEventArgs e) => _error = _error ?? e.Exception;

        /// <summary>Lets the forms handle what is queued, for about the given time.</summary>
        public static void Pump(int ms = 300)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            Exception error = _error;
            _error = null;
            if (error != null)
                throw new TargetInvocationException(error);
        }

        /// <summary>Lets the forms work until done is true (at most 20 s).</summary>
        public static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Pump(200);
            return done();
        }

        /// <summary>An open form of the type.</summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        /// <summary>A field of the program's form, e.g. one of its controls.</summary>
        public static T Get<T>(object form, string name)
            => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>Clicks the form's menu item, tool button or button.</summary>
        public static void Click(object form, string name)
        {
            object item = Get<object>(form, name);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((IButtonControl)item).PerformClick();
            Pump();
        }

        public void Dispose()
        {
            Application.ThreadException -= OnError;
            _error = null;
            _answerer.Stop();
            Globus.SaveForm = null;
            FormsTestSystem.Stop(Folder);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using DMS.Tests.Forms;
using Xunit;

namespace DMS.Tests.Jobs.Admin
{
    /// <summary>
    /// A new system behind the licence gate: its first user installed, logged in through Globus, and the main window
    /// open. Modal windows are answered from Replies (a button's text, a file dialog's path, or an action on the
    /// window; else the last button) and their texts kept in Messages.
    /// </summary>
    internal sealed class Desk : IDisposable
    {
        public readonly TempFolder Folder = new TempFolder();
        public readonly MDI Main;
        public readonly Queue<object> Replies = new Queue<object>();
        public readonly List<string> Messages = new List<string>();
        private readonly Timer _answerer = new Timer { Interval = 100 };
        private readonly HashSet<Form> _answered = new HashSet<Form>();

        public Desk()
        {
            FormsTestSystem.Start(Folder, "admin");
            Assert.Equal(Globus.LoginResult.Success, Globus.LoginInToSystem("admin", "secret").Result);
            Globus.GetUserConfigurations();
            Main = new MDI();
            // Started only now: under Mono a running timer upsets the building of the ribbon's menus.
            _answerer.Tick += (s, e) => Answer();
            _answerer.Start();
            Main.Show();
            Pump(500);
        }

        /// <summary>Runs a handler of the main window and answers the child window of type T it opened.</summary>
        public T Open<T>(string handler, object sender = null) where T : Form
        {
            Call(Main, handler, sender ?? Main, EventArgs.Empty);
            Pump(300);
            return Main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>A cabinet "Invoices" with the field Customer.</summary>
        public static ICabinet NewCabinet(string name = "Invoices")
        {
            ICabinet cabinet = new DMS.Core.Cabinet(0, name, name, "Bills", CabinetState.Public, false, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID);
            cabinet.Fields.Add(new Field(0, 0, "Customer", "Customer", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
            new CabinetManager().Add(ref cabinet);
            return new CabinetManager().Get(cabinet.ID, true);
        }

        /// <summary>Saves a text file into the cabinet as the Save form does.</summary>
        public IDocument NewDocument(ICabinet cabinet, string customer)
        {
            string file = Folder.File(customer + ".txt");
            System.IO.File.WriteAllText(file, customer);
            IDocument document = new Document("", cabinet.ID, false, DateTime.Now, DateTime.Today, CoreSingletonManager.CoreGlobals.Current_User.ID, ".TXT", 1)
            {
                Tag = file,
                DataItems = new System.Collections.ObjectModel.Collection<DataParameter> { new DataParameter("Customer", customer) },
            };
            Assert.NotNull(new DocumentManager().Add(ref document));
            return document;
        }

        /// <summary>A result list in a child window with the documents' rows selected, in the Tag of a records-menu item.</summary>
        public ToolStripMenuItem Records(params IDocument[] documents)
        {
            Form page = new Form { MdiParent = Main };
            ListView list = new ListView { Parent = page };
            page.Show();
            foreach (IDocument document in documents)
                list.Items.Add(Row(document)).Selected = true;
            return new ToolStripMenuItem { Tag = list };
        }

        /// <summary>A result-list row of the document, as the records page tags it.</summary>
        public static ListViewItem Row(IDocument document)
        {
            string path = System.IO.Path.Combine(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, new CabinetManager().Get(document.CabinetID).Name, document.ID);
            return new ListViewItem(document.ID) { Tag = new SlimDocument(document.ID, path, document.CabinetID, document.Type) };
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Handles window messages for a while, or until the condition holds.</summary>
        public static void Pump(int ms, Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(until == null ? ms : 30000);
            while (DateTime.Now < end && (until == null || !until()))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers each new modal window on its own thread (the licence service's replies arrive on a worker thread).
        /// </summary>
        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && _answered.Add(f)).ToList())
            {
                List<Control> all = FormsTestSystem.Flatten(form).ToList();
                Messages.Add(string.Join(" ", all.OfType<Label>().Select(l => l.Text)));
                object next = Replies.Count > 0 ? Replies.Dequeue() : null;
                form.BeginInvoke(new Action(() =>
                {
                    if (next is Action<Form>)
                    {
                        try
                        {
                            ((Action<Form>)next)(form);
                        }
                        catch (Exception ex)
                        {
                            Messages.Add(ex.ToString());
                            form.Close();
                        }
                        return;
                    }
                    string reply = (string)next;
                    if (reply != null && reply.StartsWith("/"))
                    {
                        all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = reply;
                        reply = all.OfType<Button>().Any(b => b.Text == "Save") ? "Save" : "Open";
                    }
                    Button button = all.OfType<Button>().LastOrDefault(b => reply == null ? form.GetType().DeclaringType != typeof(CommonDialog) : b.Text == reply);
                    if (button != null)
                        FormsTestSystem.Press(button);
                    else
                        form.Close();
                }));
            }
        }

        public void Dispose()
        {
            _answerer.Dispose();
            FormsTestSystem.Stop(Folder);
        }
    }
}

/*
 * Tests update checking and fetching against an update folder each test builds for itself.
 * UpdateFolder.Make writes an info.mgu of a given version listing two files, plus those files with
 * the version in their text, so later asserts can tell which version's files arrived.
 * UpdateCheckTests drive UpdateManager in Check mode and read its Status.ExtraInfo.
 * UpdateDownloadTests run an offline and an online manager into a stamped folder, then run the
 * copier in its own AppDomain and the updater as a mono process, and check where the files end up.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DMS.Forms;
using DMS.Network;
using DMS.Shared;
using Xunit;

namespace DMS.Tests.Network
{
    /// <summary>An update folder of the test's own: info.mgu of the given version listing two files, and the files.</summary>
    static class UpdateFolder
    {
        public static string Make(string folder, string version)
        {
            Directory.CreateDirectory(folder);
            // The empty Destination sends readme.txt to the target's root, and "Docs" sends
            // notes.txt to that subfolder, as the copier and updater tests assert.
            File.WriteAllText(Path.Combine(folder, "info.mgu"), "<?xml version=\"1.0\"?><UpdateData><Version>" + version + "</Version><Title>Test update</Title><Description>Test files</Description>"
                + "<UpdateFiles><UpdateFile><Destination></Destination><Source>readme.txt</Source></UpdateFile>"
                + "<UpdateFile><Destination>Docs</Destination><Source>notes.txt</Source></UpdateFile></UpdateFiles></UpdateData>");
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "readme " + version);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "notes " + version);
            // Returning the folder lets callers nest Make straight into Check or a manager's
            // constructor.
            return folder;
        }
    }

    public class UpdateCheckTests
    {
        static UpdateManager Check(string folder, string current)
        {
            return new UpdateManager(UpdateManager.Mode.Check, folder) { CurrentVersion = new Version(current) };
        }

        [Fact]
        public void NewerUpdateIsListedWithItsFiles()
        {
            using (TempFolder temp = new TempFolder())
            {
                UpdateManager check = Check(UpdateFolder.Make(temp.Path, "5.2.0.0"), "5.1.0.0");
                Assert.True(check.UpdateAvailable);
                Assert.Equal("YES", check.Status.ExtraInfo["UPDATE REQUIRED"]);
                Assert.Equal("readme.txt", check.Status.ExtraInfo["FILE 1"]);
                Assert.Equal(Path.Combine("Docs", "notes.txt"), check.Status.ExtraInfo["FILE 2"]);
                // Besides answering, the check leaves an info.txt in the folder it read.
                Assert.True(File.Exists(temp.File("info.txt")));
            }
        }

        [Fact]
        public void OlderOrSameVersionIsNoUpdate()
        {
            using (TempFolder temp = new TempFolder())
            {
                UpdateFolder.Make(temp.Path, "5.0.0.0");
                Assert.False(Check(temp.Path, "5.1.0.0").UpdateAvailable);
                // An equal version is no update either: only a strictly newer one counts.
                Assert.False(Check(temp.Path, "5.0.0.0").UpdateAvailable);
                UpdateManager check = Check(temp.Path, "5.1.0.0");
                Assert.False(check.UpdateAvailable);
                Assert.Equal("NO", check.Status.ExtraInfo["UPDATE REQUIRED"]);
                Assert.False(check.Status.HasErrors);
            }
        }

        [Fact]
        public void VersionsCompareByNumberNotByText()
        {
            using (TempFolder temp = new TempFolder())
            {
                // As numbers, 5.10 has minor 10, which is greater than 9, while as text "5.10"
                // sorts before "5.9". The second Make rewrites info.mgu in the same folder, so the
                // second check reads 5.9.
                Assert.True(Check(UpdateFolder.Make(temp.Path, "5.10"), "5.9").UpdateAvailable);
                Assert.False(Check(UpdateFolder.Make(temp.Path, "5.9"), "5.10").UpdateAvailable);
            }
        }

        /// <summary>The checker's current version is DMS.exe's, which is the product's</summary>
        [Fact]
        public void ProgramCarriesTheProductVersion()
        {
            ProductSettings.Initialize();
            // The product version gets ".0.0" appended, so a product version "5.1" must equal an
            // assembly version of 5.1.0.0.
            Assert.Equal(new Version(ProductSettings.ProductVersion + ".0.0"), typeof(MDI).Assembly.GetName().Version);
        }

        /// <summary>The product's own update address, as a program's first Initialize sets it, before any product type is set</summary>
        [Fact]
        public void ProductUpdateAddressNamesTheProductType()
        {
            // Resets the private static _product_type to its default through reflection, so
            // Initialize runs as a program's first call would.
            typeof(ProductSettings).GetField("_product_type", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, default(ProductType));
            ProductSettings.Initialize();
            // Underscores are removed from the enum name, so a type named A_B must give an address
            // ending in "/update/AB/".
            Assert.EndsWith("/update/" + ProductSettings.ProductType.ToString().Replace("_", "") + "/", ProductSettings.ProductUpdateURL);
        }

        [Fact]
        public void UnreadableInfoFileIsAnErrorAndNoUpdate()
        {
            using (TempFolder temp = new TempFolder())
            {
                // A file that is not XML is reported as an error with UPDATE set to "NOT SURE",
                // not as "no update".
                File.WriteAllText(temp.File("info.mgu"), "this is not xml");
                UpdateManager check = Check(temp.Path, "5.1.0.0");
                Assert.False(check.UpdateAvailable);
                Assert.True(check.Status.HasErrors);
                Assert.Equal("NOT SURE", check.Status.ExtraInfo["UPDATE"]);
            }
        }
    }

    public class UpdateDownloadTests
    {
        /// <summary>The offline manager reading the test's update folder</summary>
        class FolderUpdateManager : OfflineUpdateManager
        {
            public FolderUpdateManager(string folder)
            {
                // The offline manager reads both info.mgu and the listed files straight from the
                // given folder.
                UpdateDirectory = folder;
                UpdateFile = Path.Combine(folder, "info.mgu");
            }
        }

        /// <summary>The online manager fetching from the given update address</summary>
        class UrlUpdateManager : OnlineUpdateManager
        {
            public UrlUpdateManager(string url, string folder)
            {
                // url always ends with "/", so info.mgu is appended directly.
                UpdateURL = url + "info.mgu";
                UpdateDirectory = folder;
                UpdateFile = Path.Combine(folder, "info.mgu");
            }
        }

        static void AssertDownloaded(string download)
        {
            Assert.Equal("readme 5.2.0.0", File.ReadAllText(Path.Combine(download, "readme.txt")));
            Assert.Equal("notes 5.2.0.0", File.ReadAllText(Path.Combine(download, "notes.txt")));
            Assert.True(File.Exists(Path.Combine(download, "info.mgu")));
        }

        [Fact]
        public void OfflineUpdateCopiesTheFilesIntoAStampedFolder()
        {
            using (TempFolder temp = new TempFolder())
            {
                UpdateManager manager = new FolderUpdateManager(UpdateFolder.Make(temp.Path, "5.2.0.0")) { CurrentVersion = new Version(5, 1) };
                int copied = 0;
                manager.FileCopyCompleted += (sender, file) => copied++;
                Assert.True(manager.UpdateAvailable);
                // General.GetStamp names the download folder inside the temp folder.
                string download = temp.File(General.GetStamp());
                Assert.True(manager.Update(download));
                AssertDownloaded(download);
                // The count is two because info.mgu lists two UpdateFile entries.
                Assert.Equal(2, copied);
            }
        }

        [Fact]
        public void OnlineUpdateDownloadsTheFilesIntoAStampedFolder()
        {
            using (TempFolder served = new TempFolder())
            using (TempFolder local = new TempFolder())
            {
                UpdateFolder.Make(Path.Combine(served.Path, "Update"), "5.2.0.0");
                // Port 0 lets the system pick a free loopback port. The TcpListener is stopped at
                // once, so that HttpListener can bind the same port.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
                free.Stop();
                using (HttpListener http = new HttpListener())
                {
                    http.Prefixes.Add(url);
                    http.Start();
                    // The background thread serves files from the served folder. IsBackground
                    // keeps it from holding the process open. Once the listener is disposed,
                    // GetContext throws, the catch swallows it, and IsListening ends the loop.
                    new Thread(() =>
                    {
                        while (http.IsListening)
                        {
                            try
                            {
                                HttpListenerContext context = http.GetContext();
                                // A request for /Update/info.mgu maps to served/Update/info.mgu.
                                string file = Path.Combine(served.Path, context.Request.Url.AbsolutePath.TrimStart('/'));
                                // A missing file gets an empty body with status 404.
                                byte[] body = File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
                                context.Response.StatusCode = File.Exists(file) ? 200 : 404;
                                context.Response.OutputStream.Write(body, 0, body.Length);
                                context.Response.Close();
                            }
                            catch (Exception) { }
                        }
                    }) { IsBackground = true }.Start();

                    // Appending "Update/" points the manager at the subfolder that Make filled
                    // above.
                    UpdateManager manager = new UrlUpdateManager(url + "Update/", local.Path) { CurrentVersion = new Version(5, 1) };
                    int downloaded = 0;
                    // FileDownloaded must fire once per listed file, giving the two checked below.
                    manager.FileDownloaded += (sender, e) => downloaded++;
                    Assert.True(manager.UpdateAvailable);
                    string download = local.File(General.GetStamp());
                    Assert.True(manager.Update(download));
                    AssertDownloaded(download);
                    Assert.Equal(2, downloaded);
                }
            }
        }

        [Fact]
        public void CopierPutsTheFilesWhereInfoFileSays()
        {
            using (TempFolder temp = new TempFolder())
            {
                string download = UpdateFolder.Make(temp.File("Update"), "5.2.0.0");
                // The copier and its shared library sit in temp.Path, so the new domain, whose
                // ApplicationBase is that folder, loads them from there.
                foreach (string dll in new[] { "DMS.Copier.exe", "DMS.Shared.dll" })
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll), temp.File(dll));
                AppDomain domain = AppDomain.CreateDomain("copier", null, new AppDomainSetup { ApplicationBase = temp.Path });
                try
                {
                    // The only argument is the folder holding info.mgu. The asserts below expect
                    // the listed files in temp.Path, with notes.txt under Docs.
                    domain.ExecuteAssembly(temp.File("DMS.Copier.exe"), new[] { download });
                }
                finally
                {
                    // Unloading in finally releases the domain even when the copier throws.
                    AppDomain.Unload(domain);
                }
                Assert.Equal("readme 5.2.0.0", File.ReadAllText(temp.File("readme.txt")));
                Assert.Equal("notes 5.2.0.0", File.ReadAllText(Path.Combine(temp.Path, "Docs", "notes.txt")));
            }
        }

        /// <summary>The updater as the user starts it, from a folder without DMS.exe (so its restart starts nothing)</summary>
        [Fact]
        public void UpdaterEndsOnceTheCopierHasPutTheFilesInPlace()
        {
            using (TempFolder temp = new TempFolder())
            {
                UpdateFolder.Make(temp.File("Update"), "5.2.0.0");
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                // Every DLL from the test's bin folder is copied, along with the updater, checker
                // and copier, but not DMS.exe.
                foreach (string file in Directory.GetFiles(bin, "*.dll").Concat(new[] { "DMS.Updater.exe", "DMS.Checker.exe", "DMS.Copier.exe" }.Select(exe => Path.Combine(bin, exe))))
                    File.Copy(file, temp.File(Path.GetFileName(file)));
                // UseShellExecute false starts mono directly, with the updater's path quoted and
                // the arguments "update Offline".
                using (Process updater = Process.Start(new ProcessStartInfo("mono", "\"" + temp.File("DMS.Updater.exe") + "\" update Offline") { UseShellExecute = false }))
                {
                    // The wait is at most 60 s. On a timeout the process is killed before the
                    // assertion fails, so it is not left running.
                    bool ended = updater.WaitForExit(60000);
                    if (!ended)
                        updater.Kill();
                    Assert.True(ended);
                }
                // The updater only counts as finished once the copier's files are in place at the
                // root and under Docs.
                Assert.Equal("readme 5.2.0.0", File.ReadAllText(temp.File("readme.txt")));
                Assert.Equal("notes 5.2.0.0", File.ReadAllText(Path.Combine(temp.Path, "Docs", "notes.txt")));
            }
        }
    }
}

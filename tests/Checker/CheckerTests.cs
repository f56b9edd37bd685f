/*
 * Drives the update checker form against a prepared update folder, then reads back the rows it
 * lists and whether its update button is visible. Check shows the form and pumps the message loop
 * until the list fills. The two tests compare a very high version number with an all-zero one.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DMS.Tests.Network;
using Xunit;

namespace DMS.Tests.Checker
{
    public class CheckerTests
    {
        /// <summary>Shows the checker on the given update folder and returns what it lists, and whether it offers the update</summary>
        static string[] Check(string folder, out bool offered)
        {
            using (global::DMS.Checker.Checker checker = new global::DMS.Checker.Checker(true, false, folder))
            {
                ListView list = (ListView)checker.Controls.Find("_lvw_updates", true)[0];
                checker.Show();
                // Polls at most 200 times with a 20 ms sleep, about four seconds, pumping window
                // messages so the form can fill its list; it stops as soon as a row appears.
                for (int i = 0; i < 200 && list.Items.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                offered = checker.Controls.Find("_btn_update", true)[0].Visible;
                // Each row becomes its text, "=", and its second column, for example "TITLE=TEST
                // UPDATE".
                return list.Items.Cast<ListViewItem>().Select(item => item.Text + "=" + item.SubItems[1].Text).ToArray();
            }
        }

        [Fact]
        public void NewerUpdateIsListedWithItsFilesAndOffered()
        {
            using (TempFolder temp = new TempFolder())
            {
                bool offered;
                string[] listed = Check(UpdateFolder.Make(temp.Path, "99.0.0.0"), out offered);
                Assert.Contains("UPDATE REQUIRED=YES", listed);
                Assert.Contains("TITLE=TEST UPDATE", listed);
                Assert.Contains("FILE 1=README.TXT", listed);
                Assert.True(offered);
            }
        }

        [Fact]
        public void OlderUpdateIsNotOffered()
        {
            using (TempFolder temp = new TempFolder())
            {
                bool offered;
                string[] listed = Check(UpdateFolder.Make(temp.Path, "0.0.0.0"), out offered);
                Assert.Contains("UPDATE REQUIRED=NO", listed);
                Assert.False(offered);
            }
        }
    }
}

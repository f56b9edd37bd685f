/*
 * Runs the workspace, import, save and intray jobs from the main window on a JobSession. The
 * session logs in a clerk, sets up the cabinet "Letters" with Subject and Pages fields, and
 * answers modal dialogs on a timer. Tests reach private controls and fields by name through Get.
 * Click does a click and pumps the message loop, and Until waits for background work such as
 * folder watching or sending. Before the click that opens a dialog, a test sets Files, Typed or
 * Press, which tells the answerer what to pick, type or press. Pages are one-colour PNGs written
 * by Page, so a page can be known by the colour at its centre (Middle). Results are read from the
 * workspace's page list, thumbnails and annotation layers, and from storage through the managers.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Atalasoft.Annotate.UI;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Metadata;
using Atalasoft.Imaging.WinControls;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Forms;
using DMS.Forms.Helper;
using DMS.Imaging;
using DMS.Shared;
using Xunit;
using static DMS.Tests.Jobs.Workspace.JobSession;

namespace DMS.Tests.Jobs.Workspace
{
    /// <summary>
    /// The jobs of the workspace (scan, pages, annotations, trays), of importing and saving documents and of the
    /// intray, each from the main window.
    /// </summary>
    [Collection("Core")]
    public class WorkspaceJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a fresh session, with its own folder and login, for each test.
        /// </summary>
        private readonly JobSession _session = new JobSession();

        public void Dispose() => _session.Dispose();

        private DMS.Forms.Workspace OpenWorkspace()
        {
            // Click pumps about 300 ms, and Open then returns the last open Workspace, or null if
            // none opened.
            Click(_session.Mdi, "_mnu_workspace");
            return Open<DMS.Forms.Workspace>();
        }

        private static ThumbnailView Thumbnails(Form workspace) => Get<ThumbnailView>(workspace, "_tnv_thumbnail");

        /// <summary>The files of the workspace's pages, in page order.</summary>
        private static string[] Pages(Form workspace) => Get<ArrayList>(workspace, "_batch_nodes").Cast<TreeNode>().Select(n => Path.GetFileName(n.Tag.ToString())).ToArray();

        /// <summary>A one-colour PNG page of the given width in the session's folder.</summary>
        private string Page(string name, Color color, int width = 200)
        {
            // The file is name.png in the session folder, so a second call with the same name
            // overwrites it.
            string file = _session.Folder.File(name + ".png");
            // The default 200-by-100 size is landscape, so a quarter turn shows up as 100 by 200.
            using (Bitmap page = new Bitmap(width, 100))
            {
                using (Graphics g = Graphics.FromImage(page)) g.Clear(color);
                page.Save(file, ImageFormat.Png);
            }
            return file;
        }

        private string Note()
        {
            string file = _session.Folder.File("note.txt");
            // A non-image file; merging keeps such files as attachments rather than pages.
            File.WriteAllText(file, "a note");
            return file;
        }

        private static Color Middle(string file, int frame)
        {
            // frame picks the page of a multipage file, and the centre pixel stands for the whole
            // one-colour page.
            using (AtalaImage image = new AtalaImage(file, frame))
            using (Bitmap bitmap = image.ToBitmap())
                return bitmap.GetPixel(bitmap.Width / 2, bitmap.Height / 2);
        }

        /// <summary>
        /// Calls Control's protected OnMouseDown, OnMouseMove or OnMouseUp by reflection, so the
        /// control's own handlers run without real input. A clicks value of 2 marks a double click.
        /// </summary>
        private static void Mouse(Control control, string what, int x, int y, int clicks = 1)
            => typeof(Control).GetMethod("OnMouse" + what, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0) });

        /// <summary>Draws on the viewer: a drag, a click, and a double click that ends a shape drawn by clicks.</summary>
        private static void Draw(Control viewer)
        {
            // A drag from (20,20) to (60,50) draws shapes made by dragging.
            Mouse(viewer, "Down", 20, 20);
            Mouse(viewer, "Move", 60, 50);
            Mouse(viewer, "Up", 60, 50);
            // A single click at (80,30), then a double click at (90,60), which shapes drawn point
            // by point need in order to close.
            Mouse(viewer, "Down", 80, 30);
            Mouse(viewer, "Up", 80, 30);
            Mouse(viewer, "Down", 90, 60, 2);
            Mouse(viewer, "Up", 90, 60);
            // A short pump lets the viewer finish the annotation before the next tool is chosen.
            Pump(50);
        }

        private static DataTable Documents() => new CabinetDynamicManager().Get("Letters", null);

        /// <summary>
        /// A stored document's file lies at IndexedPath/Letters/ followed by its __DMSID.
        /// </summary>
        private static string DocumentFile(DataRow row) => Path.Combine(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, "Letters", row["__DMSID"].ToString());

        [Fact]
        public void The_device_menus_set_the_default_profile_and_scans_land_in_the_workspace_before_a_page_or_at_the_end()
        {
            // Choosing the device and the profile on the main window's menus stores them as the
            // defaults read back below.
            Get<ToolStripMenuItem>(_session.Mdi, "_mnu_device").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Stand-in Scanner").PerformClick();
            Get<ToolStripMenuItem>(_session.Mdi, "_mnu_device_profile").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Color").PerformClick();
            Assert.Equal("Stand-in Scanner", Globus.GetDefaultDevice());
            Assert.Equal("Color", Globus.GetDefaultDeviceDefaultProfile());

            Click(_session.Mdi, "_mnu_scan");
            DMS.Forms.Workspace workspace = Open<DMS.Forms.Workspace>();
            // The scan opens a workspace holding exactly one page, whose file exists.
            Assert.True(File.Exists(Get<ArrayList>(workspace, "_batch_nodes").Cast<TreeNode>().Single().Tag.ToString()));
            Assert.Equal(1, Thumbnails(workspace).Items.Count);

            // A page scanned in before the first one; the next scan is added at the end.
            string first = Pages(workspace)[0];
            // The pages are now the scanned page, then a.png.
            workspace.OpenScanedFile(Page("a", Color.Red));
            Thumbnails(workspace).ClearSelection();
            Thumbnails(workspace).Items[0].Selected = true;
            // The dialog shown by the acquire step is answered with its "Scanner" button.
            _session.Press = "Scanner";
            // Sets the insert point before the selected first page, so the new scan goes to index
            // 0.
            Click(workspace, "_mnu_before_this_image");
            Click(workspace, "_mnu_acquire");
            // After the insert, the earlier first page and a.png sit at indexes 1 and 2; four
            // thumbnails are checked in all.
            Assert.Equal(new[] { first, "a.png" }, Pages(workspace).Skip(1).Take(2));
            Assert.Equal(4, Thumbnails(workspace).Items.Count);
        }

        [Fact]
        public void A_second_scan_goes_into_the_open_workspace_on_which_the_ribbon_acts()
        {
            Click(_session.Mdi, "_mnu_scan");
            DMS.Forms.Workspace workspace = Open<DMS.Forms.Workspace>();
            Click(_session.Mdi, "_mnu_scan");
            // The second scan joins the workspace already open, giving two pages.
            Assert.Equal(2, Pages(workspace).Length);
            // The ribbon button acts on that same workspace and sends all its pages away.
            Get<KryptonRibbonGroupButton>(_session.Mdi, "_rbtn_send_to_intray").PerformClick();
            Assert.Empty(Pages(workspace));
        }

        [Fact]
        public void Pages_are_opened_rotated_reordered_and_removed_in_step()
        {
            DMS.Forms.Workspace workspace = OpenWorkspace();
            // The answerer types these paths, each quoted, into the file dialog's editable combo
            // and presses Open.
            _session.Files = new[] { Page("a", Color.Red), Page("b", Color.Green), Page("c", Color.Blue) };
            workspace.OpenFile();
            Assert.Equal(new[] { "a.png", "b.png", "c.png" }, Pages(workspace));
            ThumbnailView thumbnails = Thumbnails(workspace);
            thumbnails.ClearSelection();
            thumbnails.Items[0].Selected = true;

            Click(workspace, "_mnu_rotate_clockwise");
            // The turn is written back to a.png itself: 200 by 100 becomes 100 by 200.
            using (AtalaImage rotated = new AtalaImage(_session.Folder.File("a.png")))
                Assert.Equal(new Size(100, 200), new Size(rotated.Width, rotated.Height));

            // The first page is dragged behind the last; the current page goes with it.
            Size cell = (Size)typeof(ThumbnailView).GetProperty("Cell", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(thumbnails);
            // Drops the first thumbnail two pixels inside the right edge of the third cell (3 ×
            // cell width − 2), behind the last page.
            Mouse(thumbnails, "Down", cell.Width / 2, cell.Height / 2);
            Mouse(thumbnails, "Move", 3 * cell.Width - 2, cell.Height / 2);
            Mouse(thumbnails, "Up", 3 * cell.Width - 2, cell.Height / 2);
            Assert.Equal(new[] { "b.png", "c.png", "a.png" }, Pages(workspace));
            Assert.Equal("a.png", Path.GetFileName(thumbnails.Items[2].FilePath));
            // The current frame follows the moved page to index 2.
            Assert.Equal(2, Get<int>(workspace, "_current_frame"));

            // Deletes the current page, a.png, which is now last.
            Click(workspace, "_mnu_delete_image");
            Assert.Equal(new[] { "b.png", "c.png" }, Pages(workspace));
            Assert.Equal(2, thumbnails.Items.Count);
            // The viewer keeps one annotation layer for each of the two remaining pages.
            Assert.Equal(2, Get<AnnotateViewer>(workspace, "_anv_viewer").Annotations.Layers.Count);
        }

        [Fact]
        public void Clockwise_180_turns_the_page_half_a_turn()
        {
            DMS.Forms.Workspace workspace = OpenWorkspace();
            // The left half is red and the right half blue, so a half turn moves blue to the left.
            string page = _session.Folder.File("half.png");
            using (Bitmap bitmap = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.Red);
                    g.FillRectangle(Brushes.Blue, 100, 0, 100, 100);
                }
                bitmap.Save(page, ImageFormat.Png);
            }
            _session.Files = new[] { page };
            workspace.OpenFile();
            Thumbnails(workspace).ClearSelection();
            Thumbnails(workspace).Items[0].Selected = true;

            Click(workspace, "clockwise180ToolStripMenuItem");
            using (AtalaImage rotated = new AtalaImage(page))
            using (Bitmap bitmap = rotated.ToBitmap())
            {
                // Size is unchanged, and (50,50), in the left half, is now blue, the colour that
                // was on the right.
                Assert.Equal(new Size(200, 100), bitmap.Size);
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(50, 50).ToArgb());
            }
        }

        [Fact]
        public void A_multipage_tiff_in_an_intray_path_is_split_into_a_folder_shown_as_a_batch()
        {
            string tray = Directory.CreateDirectory(_session.Folder.File("tray")).FullName;
            // Registers the folder as one of the user's intray paths, which the workspace watches.
            Collection<IUserIntrayPath> paths = new Collection<IUserIntrayPath> { new UserIntrayPath(Current.ID, tray, "") };
            new UserIntrayPathManager().Add(ref paths);
            string tiff = Path.Combine(tray, "scan.tif");
            // Two pages merged into one multipage file, named scan.tif inside the tray.
            File.Move(new TiffManager().MergeFilesEx(new Collection<string> { Page("p1", Color.Red), Page("p2", Color.Blue) }), tiff);

            DMS.Forms.Workspace workspace = OpenWorkspace();
            TreeView intray = Get<TreeView>(workspace, "_tvw_intray");
            // The file must be consumed and the tray shown as a root whose tooltip is the tray
            // path; Until polls for up to about 20 s.
            Assert.True(Until(() => !File.Exists(tiff) && intray.Nodes.Cast<TreeNode>().Any(n => n.ToolTipText == tray)));
            TreeNode root = intray.Nodes.Cast<TreeNode>().Single(n => n.ToolTipText == tray);
            // The split pages sit under a node "SCAN", named after scan.tif, one node per page.
            Assert.Equal(2, root.Nodes.Cast<TreeNode>().Single(n => n.Text == "SCAN").Nodes.Count);
            // A second scan of the same name is split beside the first, whose pages stay.
            File.Move(new TiffManager().MergeFilesEx(new Collection<string> { Page("p3", Color.Green), Page("p4", Color.Red), Page("p5", Color.Blue) }), tiff);
            Click(workspace, "_btn_refresh");
            Assert.True(Until(() => !File.Exists(tiff)));
            // The first split keeps its two pages, and the new file's three pages go to SCAN1.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(tray, "SCAN")).Length);
            Assert.Equal(3, Directory.GetFiles(Path.Combine(tray, "SCAN1")).Length);
        }

        [Fact]
        public void Each_annotation_tool_and_a_custom_rubber_stamp_annotate_the_page_and_are_kept_in_its_file()
        {
            DMS.Forms.Workspace workspace = OpenWorkspace();
            string page = Page("a", Color.White);
            workspace.OpenScanedFile(page);
            AnnotateViewer viewer = Get<AnnotateViewer>(workspace, "_anv_viewer");
            // Thirteen tools, each drawn with the same mouse sequence.
            string[] tools = { "Rectangle", "Ellipse", "Single_Line", "Connected_Lines", "Freehand", "Polygon", "Highlighter", "Freehand_Highlighter", "Text", "Callout", "Sticky_Note", "Rubber_Stamp", "Redaction" };
            foreach (string tool in tools)
            {
                workspace.PerformAnnotation(tool);
                Draw(viewer);
            }
            // Each tool left at least one annotation with its own data name, so the distinct names
            // equal the tool count.
            Assert.Equal(tools.Length, viewer.Annotations.CurrentLayer.Items.Select(a => a.Data.Name).Distinct().Count());

            // The custom stamp dialog's text box gets this text from the answerer.
            _session.Typed = "APPROVED";
            Click(workspace, "_mnu_custom");
            // The new stamp appears as an entry under the Rubber_Stamp split button.
            Get<ToolStripSplitButton>(workspace, "Rubber_Stamp").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "APPROVED").PerformClick();
            Draw(viewer);
            Assert.Equal("APPROVED", ((RubberStampAnnotation)viewer.Annotations.CurrentLayer.Items.Last()).Text);
            using (FileStream file = File.OpenRead(page))
                Assert.NotNull(new XmpParser().BytesFromImage(file, 0));
        }

        [Fact]
        public void A_batch_sent_to_my_intray_is_batched_again_from_the_tray()
        {
            DMS.Forms.Workspace workspace = OpenWorkspace();
            workspace.OpenScanedFile(Page("a", Color.Red));
            workspace.OpenScanedFile(Page("b", Color.Blue));
            // Sends the open batch to the user's own tray. The workspace empties, and one intray
            // item per page is stored.
            Click(workspace, "_tsb_send_to_my_tray");
            Assert.Empty(Pages(workspace));
            Assert.Equal(2, new IntrayManager().Get(Current.ID, TrayType.Intray).Count);
            Assert.True(Get<Control>(workspace, "_btn_refresh").Enabled);

            TreeView tray = Get<TreeView>(workspace, "_tvw_intray");
            // A mouse-down on the tree comes before the node is chosen, as with a real click.
            Mouse(tray, "Down", 1, 1);
            // The tray root's only child is the batch just sent.
            tray.SelectedNode = tray.Nodes[0].Nodes.Cast<TreeNode>().Single();
            Click(workspace, "_mnu_select_batch");
            Assert.Equal(2, Thumbnails(workspace).Items.Count);
            // The first page is red, so the batch keeps the order in which it was sent.
            Assert.Equal(Color.Red.ToArgb(), Middle(Thumbnails(workspace).Items[0].FilePath, 0).ToArgb());

            // The tray root's toggle takes the pages of its batches out of the batch again.
            tray.SelectedNode = tray.Nodes[0];
            Click(workspace, "_mnu_toggle_selection");
            Assert.Empty(Pages(workspace));
        }

        [Fact]
        public void A_file_put_in_the_monitored_folder_lands_in_the_workspace()
        {
            string folder = _session.Folder.File("scans");
            Directory.CreateDirectory(folder);
            // The setting is stored before the workspace opens, which then starts with monitoring
            // on.
            Globus.AddUserConfiguration<object>(UserSettingTitles.MONITOR_EXPLORER_FOLDER_PATH.ToString(), folder);
            DMS.Forms.Workspace workspace = OpenWorkspace();
            Assert.True(Get<ToolStripMenuItem>(workspace, "_mnu_monitor").Checked);

            File.Copy(Page("a", Color.Red), Path.Combine(folder, "a.png"));
            // The watcher picks up the copied file; the test waits until it is the one page.
            Assert.True(Until(() => Pages(workspace).Length == 1));
        }

        [Fact]
        public void Dropped_files_are_merged_into_one_document_that_is_saved_only_with_its_required_value()
        {
            string[] files = { Page("b", Color.Red), Note(), Page("a", Color.Blue) };
            // File order is b.png (red), the note, then a.png (blue), which is not name order.
            DataObject drop = new DataObject(DataFormats.FileDrop, files);
            // Calls the main window's private drop handler, the same handler a drop from Explorer
            // runs.
            typeof(MDI).GetMethod("MDI_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_session.Mdi, new object[] { _session.Mdi, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            Assert.True(Until(() => Open<Save>() != null));
            Save save = Open<Save>();

            // A first save with the fields empty stores nothing.
            Click(save, "_btn_save_document");
            Assert.Empty(Documents().Rows);
            // Index fields are found in the Save panel as controls named "__cnt_" plus the field
            // name.
            save.ControlsPanel.Controls["__cnt_Subject"].Text = "Letter";
            save.ControlsPanel.Controls["__cnt_Pages"].Text = "2";
            Click(save, "_btn_save_document");

            DataRow row = Documents().Rows.Cast<DataRow>().Single();
            Assert.Equal("Letter", row["Subject"]);
            Assert.Equal(2, Convert.ToInt32(row["Pages"]));
            // Frame 0 is red and frame 1 blue: the pages keep the drop order.
            Assert.Equal(Color.Red.ToArgb(), Middle(DocumentFile(row), 0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Middle(DocumentFile(row), 1).ToArgb());
            // The text file is kept as the document's one attachment, typed by its extension.
            Assert.Equal(".txt", new DocumentManager().Get(row["__DMSID"].ToString(), true).Attachments.Single().Type);
            // The system's save counter now reads one.
            Assert.Equal("1", Globus.GetSystemConfiguration<string>(SystemSettingTitles.SaveCount));
            Assert.Null(Open<Save>());
        }

        [Fact]
        public void A_file_chosen_on_the_ribbons_import_menu_is_saved_into_that_cabinet()
        {
            _session.Files = new[] { Page("a", Color.Red) };
            KryptonContextMenu cabinets = Get<KryptonRibbonGroupButton>(_session.Mdi, "_rbtn_import_file").KryptonContextMenu;
            ((KryptonContextMenuItems)cabinets.Items[0]).Items.OfType<KryptonContextMenuItem>().Single(i => i.Text == "Letters").PerformClick();
            // The answerer sets Files to null once it has answered the file dialog, so this also
            // waits for the file to be chosen.
            Assert.True(Until(() => Open<Save>() != null && _session.Files == null));
            Save save = Open<Save>();
            Assert.Equal("1 Image & ", Get<ToolStripItem>(save, "_lbl_info").Text);
            save.ControlsPanel.Controls["__cnt_Subject"].Text = "Invoice";
            Click(save, "_btn_save_document");
            Assert.Equal(1, FileManager.GetPageCount(DocumentFile(Documents().Rows.Cast<DataRow>().Single())));
        }

        [Fact]
        public void Files_sent_to_my_intray_from_the_main_menu_show_in_the_workspace_tray()
        {
            DMS.Forms.Workspace workspace = OpenWorkspace();
            _session.Files = new[] { Page("a", Color.Red), Note() };
            Click(_session.Mdi, "_mnu_to_my_intray");
            // Waits for the summary box that reports both files sent.
            Assert.True(Until(() => _session.Messages.Any(m => m.Contains("2 of 2 Files Have Been Sent To Your Intray."))));
            // Each item carries the type the tray's opener goes by.
            Assert.Equal(new[] { ".png", ".txt" }, new IntrayManager().Get(Current.ID, TrayType.Intray).Select(i => i.DocumentType).OrderBy(t => t));
            // The tray root shows one batch node holding both files.
            Assert.Equal(2, Get<TreeView>(workspace, "_tvw_intray").Nodes[0].Nodes.Cast<TreeNode>().Single().Nodes.Count);
        }

        [Fact]
        public void Sending_files_to_my_intray_is_cancelled_from_the_status_bar()
        {
            // Three hundred files keep the job running long enough to be cancelled from the status
            // bar.
            string[] files = Enumerable.Range(0, 300).Select(i => _session.Folder.File("n" + i + ".txt")).ToArray();
            foreach (string file in files)
                File.WriteAllText(file, "a note");
            // Starts the private send job directly with the file list.
            typeof(MDI).GetMethod("ProcessSendToMyIntray", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_session.Mdi, new object[] { files });
            Get<StatusStrip>(_session.Mdi, "_sts_status").Items["Cancel"].PerformClick();
            Assert.True(Until(() => _session.Messages.Any(m => m.Contains("The Process Was Cancelled!"))));
            // At most 299 items are stored; how many arrive before the cancel is not fixed.
            Assert.InRange(new IntrayManager().Get(Current.ID, TrayType.Intray).Count, 0, 299);
        }

        [Fact]
        public void An_item_forwarded_to_a_user_shows_in_that_users_tray_and_toast()
        {
            // A second user, so a forward has a recipient who can then log in.
            IUser boss = new DMS.Core.User(0, "boss", "pw", true, false, "", "");
            new UserManager().Add(ref boss);
            DMS.Forms.Workspace workspace = OpenWorkspace();
            workspace.OpenScanedFile(Page("a", Color.Red));
            Click(workspace, "_tsb_forward");
            Forward forward = Open<Forward>();
            // The recipient is put straight into the dialog's member list.
            Get<ListBox>(forward, "_lst_members").Items.Add(boss);
            Click(forward, "_btn_send");

            // Closes the clerk's window and seat, then logs in as boss and opens a new main
            // window, the same steps the session used.
            _session.Mdi.Dispose();
            Globus.LogOutOfDB(Globus.LoggedInIndex);
            Assert.Equal(Globus.LoginResult.Success, Globus.LoginInToSystem("boss", "pw").Result);
            Globus.GetUserConfigurations();
            _session.Mdi = new MDI();
            _session.Mdi.Show();
            Click(_session.Mdi, "_mnu_intray_info");
            Info info = Open<Info>();
            Assert.Equal("You have 1 Intray Documents", Get<Control>(info, "_lbl_title").Text);
            // The sender's name is listed in the intray info.
            Assert.Contains("clerk", Get<ListBox>(info, "_lst_info").Items.Cast<object>());
            // The forwarded page appears under the first node of the forwarded tree as "Page1".
            Assert.Equal("Page1", Get<TreeView>(OpenWorkspace(), "_tvw_forwarded").Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void Merging_keeps_the_images_in_their_order_and_makes_the_other_files_attachments()
        {
            string[] files = { Page("b", Color.Red), Note(), Page("a", Color.Blue) };
            // Returns the input paths in their order, one image file built from the image inputs,
            // and the other files as attachments.
            Collection<string> paths = new FileMergeManager().MergePaths(files, out string image, out Collection<IAttachment> others);
            Assert.Equal(files, paths);
            Assert.Equal(2, FileManager.GetPageCount(image));
            Assert.Equal(Color.Red.ToArgb(), Middle(image, 0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Middle(image, 1).ToArgb());
            // The note's path is kept as the Tag of its attachment.
            Assert.Equal(files[1], others.Single().Tag);
        }
    }
}

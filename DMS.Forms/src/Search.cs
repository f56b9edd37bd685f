/*
 * Builds a search form for one cabinet. The constructor turns the cabinet's fields into a
 * generated input panel, sizes the window around it and wires each field control to change
 * handlers. Load places the form at the saved location, sets the application mode to Search and
 * fills a drop-down with the cabinets the user may view, and Shown fills the combo boxes. Field
 * controls are looked up inside ControlsPanel by the name "__cnt_" plus the field name when
 * clearing, counting and reading parameters. Searching passes the read parameters to a new Record
 * form and hides this one.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

using DMS.Core;
using DMS.Shared;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Components.Navigator;

namespace DMS.Forms
{
    public partial class Search : KryptonForm, ISeachForm
    {
        #region Members

        /// <summary>
        /// Cabinet whose fields define the input panel; it is set only by the cabinet constructors,
        /// so a form made with the default constructor has none.
        /// </summary>
        ICabinet _cabinet;
        /// <summary>
        /// Set to false by the one-argument constructor; when true, Setup makes the form slightly
        /// transparent.
        /// </summary>
        private bool _fromscan=true;
        /// <summary>
        /// Generated input panel, kept so that Search_Shown can fill its combo boxes after Setup
        /// has built it.
        /// </summary>
        Panel _panel;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Search()
        {
            InitializeComponent();
        }

        public Search(ICabinet cabinet): this(cabinet, false)
        {
        }

        /// <summary>
        /// Tag also carries the cabinet. Setup must run after InitializeComponent, because it
        /// rebuilds the designer's _pan_controls and header.
        /// </summary>
        public Search(ICabinet cabinet, bool fromscan)
            : this()
        {
            _cabinet = cabinet;
            Tag = cabinet;
            _fromscan=fromscan;
            Setup();
        }

        #endregion

        #region Events

        /// <summary>
        /// MdiParent must already be set before the form loads, because every MDI sibling is
        /// restored to normal size here.
        /// </summary>
        private void Search_Load(object sender, EventArgs e)
        {
            // Header setup errors are swallowed. When the header ends up hidden, the input panel
            // moves up to the top edge.
            try
            {
                Globus.SetupHeaderPanel(this, _hdp_header);
                if (!_hdp_header.Visible)
                {
                    _pan_controls.Top = 5;
                }
            }
            catch { }
            //icon and images
            _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__search"].GetHicon());
            _mnu_cabinet.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", General.__16x16];
            
            Icon = _hdp_header.Icon;

            //reset global vars
            Globus.PreviousForm = this;
            // Search_FormClosing sets the mode back to Idle and stores this form's location, which
            // the next search form opens at.
            Globus.App_Mode = Globus.ApplciationMode.Search;
            Point location = Globus.PreviousFormLocation;

            ////set location
            StartPosition = FormStartPosition.Manual;
            Location = Globus.PreviousFormLocation;

            //restore all other child forms
            foreach (Form frm in MdiParent.MdiChildren)
                frm.WindowState  = FormWindowState.Normal;


            // Runs once per load, so the cabinet menu is filled a single time for each form
            // instance.
            CreateCabinetDropDownMenu();
            Globus.RegisterIntercepters(this);
        }

        /// <summary>
        /// Also hooked to the Record form opened by a search. When that form closes, the location
        /// saved is still this hidden form's location.
        /// </summary>
        private void Search_FormClosing(object sender, FormClosingEventArgs e)
        {
            Globus.PreviousFormLocation = Location;
            Globus.App_Mode = Globus.ApplciationMode.Idle;

        }

        private void Search_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after Setup has built _panel in the constructor.
            FormSetupManager f = new FormSetupManager();
            f.FillComboBoxes(_cabinet, _panel);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Init the search form according to the specified cabinet
        /// </summary>
        private void Setup()
        {
            _hdp_header.SubTitle = string.Format(CultureInfo.CurrentUICulture, "Search Documents in {0}", _cabinet.DisplayName);

            // Removes any earlier panel before the new one is added, so ControlsPanel always
            // resolves to the newest panel's first child.
            _pan_controls.Controls.Clear(); //clear old controls

            //if we doscanning
            if(_fromscan)
                Opacity = 0.95;
                        
            //set new title
            Text = _cabinet.DisplayName;


            //set form layout according to cabinet
            bool alternateTextbox = Globus.GetUserConfiguration<bool>(UserSettingTitles.Textbox_Accessibility);

            ProductSettings.Initialize();
            // ProductSettings is initialized just before it is read, and UseWinControls picks
            // which overload builds the panel.
            if (ProductSettings.UseWinControls)
                _panel = new FormSetupManager().SetupInputPanel(_cabinet, FormType.Search, alternateTextbox, false, "", "", true);
            else
                _panel = new FormSetupManager().SetupInputPanel(_cabinet, FormType.Search, alternateTextbox);
            _panel.Dock = DockStyle.Fill;
            _pan_controls.SuspendLayout();
            _pan_controls.Controls.Add(_panel);

            _pan_controls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // The window height follows the generated panel. For example, a panel bottom of 200
            // plus a 52-pixel header gives Height 332 and a controls panel of 272.
            Height = _panel.Bottom + _hdp_header.Height + 80;
            _pan_controls.Height = Height - 60;
            _pan_controls.AutoScrollMargin = new Size(20, 100);

            // If the window would reach within 100 pixels of the working area's bottom, scrolling
            // is turned on. The controls panel then loses 100 pixels, and the form gains 70 in
            // width and loses 250 in height.
            if (Bottom > Screen.PrimaryScreen.WorkingArea.Bottom - 100)
            {
                _pan_controls.AutoScrollMinSize = new Size(_pan_controls.Width, _pan_controls.Height - 30);
                _pan_controls.AutoScroll = true;
                _pan_controls.Height -= 100;
                Width +=70;
                Height -=250;
            }
            else
                _pan_controls.AutoScroll = false;
            
            // Taken after any shrinking, so the user cannot make the window smaller than the
            // computed layout.
            MinimumSize = Size;
            _pan_controls.ResumeLayout(true);

            PlugEvents();
        }

        /// <summary>
        /// Hook controls events to layout events
        /// </summary>
        private void PlugEvents()
        {
            // Every cabinet field needs a control named "__cnt_" plus its name in ControlsPanel.
            // If one is missing, ctrl is null and subscribing throws.
            foreach (Field field in _cabinet.Fields)
            {
                Control ctrl = ControlsPanel.Controls["__cnt_" + field.Name];

                //wrire hooks
                ctrl.TextChanged += new EventHandler(Control_TextChanged);


                //fix a problem with combo controls & textbox events
                KryptonComboBox cmb = ctrl as KryptonComboBox;
                // Selection changes on combo boxes are also routed to Control_TextChanged, so the
                // button label updates when a list item is picked.
                if (cmb != null)
                    cmb.SelectedIndexChanged += new EventHandler(Control_TextChanged);

                ComboBox cmbw = ctrl as ComboBox;
                if (cmbw != null)
                    cmbw.SelectedIndexChanged += new EventHandler(Control_TextChanged);

                //for the date
                DMS.Components.Toolkit.KryptonDateTimePicker dtf = ctrl as DMS.Components.Toolkit.KryptonDateTimePicker;
                if (dtf != null)
                    dtf.ValueChanged += new EventHandler(Control_TextChanged);

                DMS.Components.Toolkit.KryptonDateTimePicker dt = ctrl as DMS.Components.Toolkit.KryptonDateTimePicker;
                if (dt != null)
                    dt.ValueChanged += new EventHandler(Control_TextChanged);



                ctrl.KeyUp += new KeyEventHandler(Control_KeyUp);

            }
        }

        #endregion

        #region Searching Event Handler 

        /// <summary>
        /// Searches the archive for the specified object collection
        /// </summary>
        private void _btn_search_document_Click(object sender, EventArgs e)
        {
            //collect needed params from user
            Collection<SearchParameter> searchParams = new FormSetupManager().ReadSearchParams(ControlsPanel, _cabinet.Fields, FormType.Search);
            // The search parameters go to a new Record form under the same MDI parent. This form
            // is hidden, not closed, so it keeps its state.
            Record _record_form = new Record(_cabinet, searchParams, false);
            _record_form.MdiParent = MdiParent;
            _record_form.StartPosition = FormStartPosition.Manual;
            _record_form.FormClosing += new FormClosingEventHandler(Search_FormClosing);
            _record_form.Show();
            Hide();

        }

        #endregion

        /// <summary>
        /// Cancel Searching
        /// </summary>
        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btn_clear_Click(object sender, EventArgs e)
        {
            foreach (Field field in _cabinet.Fields)
            {
                // Clearing each control's text raises TextChanged where the text was non-empty, so
                // the button label returns to "All".
                Control ctrl = ControlsPanel.Controls["__cnt_" + field.Name];
                ctrl.Text = "";
            }
        }

        /// <summary>
        /// Counts the field controls that hold any text. With one or more filled, the main button
        /// reads "Search"; with none filled it reads "All".
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            int c = 0;
            foreach (Field field in _cabinet.Fields)
            {
                Control ctrl = ControlsPanel.Controls["__cnt_" + field.Name];

                if (ctrl.Text != "")
                    c++;
            }

            if (c > 0)
                _btn_save_document.Text = "Search";
            else
                _btn_save_document.Text = "All";
        }

        private void Control_KeyUp(object sender, KeyEventArgs e)
        {
            Control ctrl = sender as Control;

            if (e.KeyCode == Keys.Return && e.KeyCode != Keys.Return)
            {
                _btn_save_document.PerformClick();
            }
        }


        /// <summary>
        /// Creates a menu that list all cabinets available in the system
        /// and give the current user view rights for it.
        /// The menu will allow user to switch the search criteria to another cabinet
        /// without leaving the search layout.
        /// </summary>
        private void CreateCabinetDropDownMenu()
        {
            // Only cabinets the current user is authorized to view get a menu item. Each item
            // stores its cabinet in Tag for _cabinet_menu_Click.
            CabinetManager cm = new CabinetManager();
            Collection<ICabinet> cabs = cm.GetAll(false);

            foreach (ICabinet cab in cabs)
            {
                if(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, cab.ID))
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Click += new EventHandler(_cabinet_menu_Click);
                    mnu.Tag = cab;
                    mnu.Text = cab.DisplayName + "...";
                    mnu.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", 16, 16];
                    _mnu_cabinet.DropDownItems.Add(mnu);
                }

            }
        }

        private void _cabinet_menu_Click(object sender, EventArgs e)
        {
            // Reads back the cabinet stored in Tag by CreateCabinetDropDownMenu and opens a search
            // for it under the same MDI parent.
            ToolStripItem mnu = sender as ToolStripItem;
            ICabinet cab = mnu.Tag as ICabinet;
            
            Globus.LaunchSearch(MdiParent, cab);
        }

        #region ISearchForm Members

        /// <summary>
        /// The interface properties expose this form's buttons, cabinet and field container to code
        /// that works through ISeachForm.
        /// </summary>
        public Control SearchXButton
        {
            get 
            {
                return _btn_save_document;
            }
        }

        public Control ClearXButton
        {
            get
            {
                return _btn_clear;
            }
        }

        public Control CancelXButton
        {
            get
            {
                return _btn_cancel;
            }
        }

        public ICabinet Cabinet
        {
            get 
            {
                return _cabinet;
            }
        }

        public StatusStrip StatusStrip
        {
            get 
            {
                return null;
            }
        }

        public Control ControlsPanel
        {
            get 
            {
                // This is the first child of the panel that Setup added to _pan_controls, taken
                // one level down. It holds the "__cnt_" field controls.
                return _pan_controls.Controls[0].Controls[0];
            }
        }




        #endregion
    }
}

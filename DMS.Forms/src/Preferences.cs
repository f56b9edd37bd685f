/*
 * Runs a user preferences dialog. On load it fills the option combo boxes from enum values, then
 * copies the current user's stored settings from Globus into the controls, picking combo items by
 * matching their ToString text. Theme, toolbar style, date format and background layout choices
 * are previewed on the form at once. Save writes every control back through
 * Globus.AddUserConfiguration in a fixed sequence, reloads the controls and raises
 * SettingModified. Close restores the palette mode captured in the constructor or at the last
 * save, and Reset applies default settings and reloads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Toolkit;
using System.Resources;
using System.Globalization;
using System.IO;
using DMS.Components.Navigator;
using DMS.Core;
using DMS.Components.Workspace;
using DMS.Shared;
using Atalasoft.Imaging.WinControls;

namespace DMS.Forms
{
    public partial class Preferences : KryptonForm
    {

        #region Private member fields

        /// <summary>
        /// Raised after a save that has a non-null BackgroundImage, carrying the preview image, and
        /// raised with null after a reset to defaults.
        /// </summary>
        public event DMSStatusEventHandler UserBackgroundImageChanged;
        /// <summary>
        /// Raised after a save completes without an exception, and after a reset to defaults.
        /// </summary>
        public event DMSStatusEventHandler SettingModified;
        /// <summary>
        /// Snapshot of the global palette mode, taken in the constructor and again on each save,
        /// that _btn_cancel_Click restores so an unsaved live theme preview is undone.
        /// </summary>
        private PaletteModeManager _palette_mode_manager;
        private Image _backgroundimage;
        /// <summary>
        /// Holds a date pattern such as a culture's short date pattern or a custom pattern, not the
        /// combo item name; it is saved as DATE_FORMAT_CUSTOM.
        /// </summary>
        private string _date_format;
        private Image BackgroundImage
        {
            get { return _backgroundimage; }
            set { _backgroundimage = value; }
        }
        /// <summary>
        /// Starts as Stretch to match the designer's checked Stretch radio button; the radio
        /// handler and LoadUserOption overwrite it.
        /// </summary>
        private ImageLayout _image_layout = ImageLayout.Stretch;
        private string DateFormat
        {
            get { return _date_format; }
            set { _date_format = value; }
        }
        #endregion

        #region Constructor/Destructor

        public Preferences()
        {
            this.InitializeComponent();
            // Must come after InitializeComponent, because the designer sets the manager's palette
            // mode and that is the value Close falls back to before any save.
            _palette_mode_manager = kryptonManager.GlobalPaletteMode;
        }
        #endregion

        #region Event Handlers

        private void Preferences_Load(object sender, EventArgs e)
        {
            _chk_reset_message_box.Visible = true;
            // Starts from the stored background, else a resource bitmap, so BackgroundImage is set even if
            // the user never picks a file. SaveAllWindowSettings then writes this image unless a file was chosen.
            BackgroundImage = Globus.UserSettings[UserSettingTitles.BackgroundImage.ToString()] as Image ?? CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splasher_clearest" + ProductSettings.ImageSuffix];
            // The combo boxes are filled before LoadUserOption, which selects items by comparing
            // text against Items; on an empty list no stored value would be selected.
            LoadToolBarDisplayStyle();
            LoadZoomModes();
            LoadTabLayoutStyles();
            LoadUserOption();
            // Only adds items and selects none, so the palette is not changed until the user picks
            // a theme.
            LoadThemes();
            // Casting a missing or non-boolean setting throws, and the empty catch leaves the
            // header with its designer visibility.
            try {
                _hdp_header.Visible = !((Boolean)Globus.UserSettings[UserSettingTitles.HIDE_HEADERPANEL.ToString()]);
            }
            catch {
            }

            // The form shares the header's icon, which is built from the resource bitmap's icon
            // handle.
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__preference"].GetHicon());
            this.Icon = _hdp_header.Icon;
            UpdateRadioButtons();
            // The subscription is to a static event, so any palette change, including one from
            // _cmb_theme, reaches UpdateRadioButtons.
            KryptonManager.GlobalPaletteChanged += new EventHandler(OnPaletteChanged);
        }
        private void RadioChecked(object sender, EventArgs e)
        {
        }

        private void RadioMainChecked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks a radio button for the four Office2007 System, Blue, Silver and Black modes;
        /// every other mode, including the designer's SparkleBlue, leaves the radio buttons as they
        /// are.
        /// </summary>
        private void UpdateRadioButtons()
        {
            switch (kryptonManager.GlobalPaletteMode)
            {
                case PaletteModeManager.Office2007System:
                    _rad_system.Checked = true;
                    break;
                case PaletteModeManager.Office2007:

                    break;
                case PaletteModeManager.Office2007Blue:
                    _rad_blue.Checked = true;
                    break;
                case PaletteModeManager.Office2007Silver:
                    _rad_silver.Checked = true;
                    break;
                case PaletteModeManager.Office2007Black:
                    _rad_black.Checked = true;
                    break;
                case PaletteModeManager.Office2010Silver:

                    break;
                case PaletteModeManager.Office2010Blue:

                    break;
                case PaletteModeManager.Office2010Black:

                    break;

            }
        }

        private void OnPaletteChanged(object sender, EventArgs e)
        {
            // Update the radio buttons
            UpdateRadioButtons();
        }
        /// <summary>
        /// Shows a status form during the save. On success the controls are reloaded from the
        /// stored settings, so they show what was actually persisted.
        /// </summary>
        private void SaveUserPreferences()
        {
            Form f = Globus.ShowStatus("Saving Configurations. Please Wait...", this);
            try
            {
                // The steps run in order inside one try. If a step throws, the later saves, the
                // reload, the message and SettingModified are all skipped, and the failure is shown.
                SaveAllWindowSettings();
                SaveWindowsOptions();
                SaveWorkspacePreferences();
                SaveDocumentViewerPreferences();
                SaveSearchPreferences();
                SaveInputPreferences();
                SaveDateFormatPreference();
                SaveMDIPreferences();
                // Reloading after all the writes means any value that the setting store alters is
                // reflected back in the controls.
                _tsl_status.Text = "Reloading Configurations...";
                
                LoadUserOption();
                f.Close();
                if (Globus.ShowMessage("OPT01")) DMSMessage.ShowMessage("Your new settings have been saved", "OPT01", "Settings Saved", MessageResponseType.OK);
                if (SettingModified != null) this.SettingModified(this, new StatusEventArgs(0, "Settings Modified", this));   
            }
            catch (Exception ex)
            {
                f.Close();
                DMSMessage.ShowMessage("Your settings could not be saved. " + ex.Message, "OPT94", "Error", MessageResponseType.OK);
            }
            if (f != null) f.Close();
        }

        /// <summary>
        /// Also refreshes the palette snapshot, so after a save Close keeps the saved theme instead
        /// of reverting to the earlier one.
        /// </summary>
        private void SaveAllWindowSettings()
        {
            Globus.AddUserConfiguration<PaletteModeManager>(UserSettingTitles.PaletteModeManager.ToString(), kryptonManager.GlobalPaletteMode);
            _palette_mode_manager = kryptonManager.GlobalPaletteMode;
            if (BackgroundImage != null)
            {
                Globus.AddUserConfiguration<object>(UserSettingTitles.BackgroundImage.ToString(),
                                            BackgroundImage);
                Globus.AddUserConfiguration<ImageLayout>(UserSettingTitles.BackgroundImageLayout.ToString(), _image_layout);
                // The event argument is the image in the _pic_background preview, and the event
                // fires only when BackgroundImage is non-null.
                if (UserBackgroundImageChanged != null) UserBackgroundImageChanged(this, new StatusEventArgs(0, "", _pic_background.Image));
            }
        }

        private void SaveWindowsOptions()
        {
            Globus.AddUserConfiguration<bool>(UserSettingTitles.HIDE_HEADERPANEL.ToString(), _chk_hide_header_panel.Checked);
            Globus.AddUserConfiguration<bool>(UserSettingTitles.HIDE_THUMBNAIL_VIEW.ToString(), _chk_hide_thumbnail_view.Checked);
            Globus.AddUserConfiguration<bool>(UserSettingTitles.HIDE_QUICKSEARCH.ToString(), _chk_hide_quick_search_window.Checked);
            Globus.AddUserConfiguration<bool>(UserSettingTitles.FormToolStrip.ToString(), _chk_hide_status_bar.Checked);
            // If no display style is selected, unboxing the null SelectedItem throws, and
            // SaveUserPreferences then shows the failure and skips the later saves.
            Globus.AddUserConfiguration<ToolStripItemDisplayStyle>(UserSettingTitles.ACTION_TOOLSTRIP_DISPLAY_STYLE.ToString(), (ToolStripItemDisplayStyle)_cmb_display_style.SelectedItem);

        }

        private void SaveWorkspacePreferences()
        {
            // The panel's BackColor, not the colour button, is stored;
            // _btn_viewer_color_SelectedColorChanged keeps the two in step.
            Globus.AddUserConfiguration<object>(UserSettingTitles.VIEWER_BACKGROUND_COLOR.ToString(), _pan_annotation_viewer_backgroundcolor.BackColor);
            Globus.AddUserConfiguration<object>(UserSettingTitles.AUTOZOOM_MODE.ToString(), _cmb_zoom_mode.SelectedItem);
            Globus.AddUserConfiguration<object>(UserSettingTitles.HIDE_CABINET.ToString(), _chk_hide_cabinet.Checked);
            Globus.AddUserConfiguration<object>(UserSettingTitles.HIDE_QUICKSEARCH.ToString(), _chk_hide_quick_search_window.Checked);
            Globus.AddUserConfiguration<object>(UserSettingTitles.HIDE_THUMBNAIL_VIEW.ToString(), _chk_hide_thumbnail_view.Checked);
            Globus.AddUserConfiguration<object>(UserSettingTitles.MONITOR_EXPLORER_FOLDER_PATH.ToString(), _txtFolderToMonitor.Text);
        }

        private void SaveDocumentViewerPreferences()
        {
            Globus.AddUserConfiguration<object>(UserSettingTitles.HIDE_PDFVIEWER_TOOLSTRIP.ToString(), _chk_hide_pdf_viewer_toolbar.Checked);
            Globus.AddUserConfiguration<object>(UserSettingTitles.USE_SIDE_PANEL_EDITING.ToString(), _chk_use_side_panelediting.Checked);
        }
        private void SaveSearchPreferences()
        {
            Globus.AddUserConfiguration<object>(UserSettingTitles.SEARCH_USE_CLICKABLE_DATETIME.ToString(), _chk_search_use_clickable_date.Checked);
        }
        private void SaveInputPreferences()
        {
            Globus.AddUserConfiguration<object>(UserSettingTitles.SAVE_USE_CLICKABLE_DATETIME.ToString(), _chk_save_use_clickable_date.Checked);
        }
        /// <summary>
        /// Stores two values: the combo item text such as "Long Date", which LoadUserOption matches
        /// to reselect the item, and the pattern in DateFormat.
        /// </summary>
        private void SaveDateFormatPreference()
        {
            // Used only when nothing is selected; DateFormat then becomes the current culture's
            // short date pattern.
            string strDateFormat = "short date";
            Object oval = _cmd_date_format.SelectedItem;
            if (oval != null) strDateFormat = oval.ToString();
            else DateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Globus.AddUserConfiguration<object>(UserSettingTitles.DATE_FORMAT_STRING.ToString(), strDateFormat);
            Globus.AddUserConfiguration<object>(UserSettingTitles.DATE_FORMAT_CUSTOM.ToString(), DateFormat);
        }
        private void SaveMDIPreferences()
        {
            // SelectedItem is null until a tab layout is chosen or loaded; no layout is stored then.
            if (_cmb_tab_layout.SelectedItem != null) Globus.AddUserConfiguration<object>(UserSettingTitles.CabinetStyle.ToString(), _cmb_tab_layout.SelectedItem.ToString());
        }

        /// <summary>
        /// Adds every PaletteModeManager value; selecting one applies it through
        /// _cmb_theme_SelectedIndexChanged.
        /// </summary>
        private void LoadThemes()
        {
            foreach (PaletteModeManager themeValue in Enum.GetValues(typeof(PaletteModeManager)))
                _cmb_theme.Items.Add(themeValue);
        }

        /// <summary>
        /// Copies stored settings into the controls. Save, Reset and Load all call it, so it must
        /// only read settings and set controls.
        /// </summary>
        private void LoadUserOption()
        {
            // One outer try: the first setting that fails to read or cast ends the load, and the
            // remaining controls keep their previous values.
            try
            {
                _chk_hide_header_panel.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.HIDE_HEADERPANEL);
                _chk_hide_quick_search_window.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.HIDE_QUICKSEARCH);
                _chk_hide_status_bar.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.FormToolStrip);
                _chk_hide_cabinet.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.HIDE_CABINET);
                _pan_annotation_viewer_backgroundcolor.BackColor = Globus.GetUserConfiguration<Color>(UserSettingTitles.VIEWER_BACKGROUND_COLOR);
                _chk_hide_thumbnail_view.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.HIDE_THUMBNAIL_VIEW);
                _chk_save_use_clickable_date.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.SAVE_USE_CLICKABLE_DATETIME);
                _chk_search_use_clickable_date.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.SEARCH_USE_CLICKABLE_DATETIME);
                _chk_hide_pdf_viewer_toolbar.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.HIDE_PDFVIEWER_TOOLSTRIP);
                _chk_use_side_panelediting.Checked = Globus.GetUserConfiguration<Boolean>(UserSettingTitles.USE_SIDE_PANEL_EDITING);

                this._txtFolderToMonitor.Text = Globus.GetUserConfiguration<string>(UserSettingTitles.MONITOR_EXPLORER_FOLDER_PATH);

                ToolStripItemDisplayStyle actionToolStripDisplayStyle = Globus.GetUserConfiguration<ToolStripItemDisplayStyle>(UserSettingTitles.ACTION_TOOLSTRIP_DISPLAY_STYLE);
                foreach (Object oval in _cmb_display_style.Items)
                {
                    if (oval.ToString() == actionToolStripDisplayStyle.ToString())
                    {
                        _cmb_display_style.SelectedItem = oval;
                        break;
                    }
                }
                AutoZoomMode azMode = Globus.GetUserConfiguration<AutoZoomMode>(UserSettingTitles.AUTOZOOM_MODE);
                foreach (Object oval in _cmb_zoom_mode.Items)
                {
                    if (oval.ToString() == azMode.ToString())
                    {
                        _cmb_zoom_mode.SelectedItem = oval;
                        break;
                    }
                }

                // Enum.Parse throws on a null or unknown stored name; the inner catch stops that
                // from skipping the date, colour and background steps below.
                try {
                    BarMultiline multilineMode = (BarMultiline)Enum.Parse(typeof(BarMultiline), Globus.GetUserConfiguration<string>(UserSettingTitles.CabinetStyle));
                    foreach (Object oval in _cmb_tab_layout.Items) {
                        if (oval.ToString() == multilineMode.ToString()) {
                            _cmb_tab_layout.SelectedItem = oval;
                            break;
                        }
                    }
                }
                catch {
                    //eat the exception
                }

                // Selecting the item fires _cmd_date_format_SelectedIndexChanged, which sets
                // DateFormat to a culture pattern; the next assignment then replaces it with the
                // stored pattern.
                string datevalue = Globus.GetUserConfiguration<string>(UserSettingTitles.DATE_FORMAT_STRING);
                foreach (Object oval in _cmd_date_format.Items)
                {
                    if (oval.ToString() == datevalue)
                    {
                        _cmd_date_format.SelectedItem = oval;
                        break;
                    }
                }

                DateFormat = Globus.GetUserConfiguration<string>(UserSettingTitles.DATE_FORMAT_CUSTOM);
                // With no stored name, index 0 ("Short Date") is selected after the stored pattern
                // is read, so the handler's culture short pattern wins.
                if (datevalue == "" || datevalue == null)
                    _cmd_date_format.SelectedIndex = 0;
                _pan_annotation_viewer_backgroundcolor.BackColor = Globus.GetUserConfiguration<Color>(UserSettingTitles.VIEWER_BACKGROUND_COLOR);
                // Keeps the colour button showing the same colour as the preview panel that is
                // saved.
                _btn_viewer_color.SelectedColor = _pan_annotation_viewer_backgroundcolor.BackColor;
                if (Globus.UserSettings[UserSettingTitles.BackgroundImage.ToString()] != null)
                    _pic_background.Image = (Bitmap)Globus.UserSettings[UserSettingTitles.BackgroundImage.ToString()];
                // Unboxing a missing layout throws, which ends the outer try before the radio
                // buttons and UpdateRadioButtons are updated.
                this._image_layout = (ImageLayout)Globus.UserSettings[UserSettingTitles.BackgroundImageLayout.ToString()];
                // Checking a radio button fires _rad_image_stretch_CheckedChanged, which also
                // applies the layout to the preview box.
                if (this._image_layout == ImageLayout.Stretch) _rad_image_stretch.Checked = true;
                else _rad_image_tile.Checked = true;
                UpdateRadioButtons();

            }
            catch (System.Exception)
            {
            }

        }
        
        /// <summary>
        /// Items are cleared first so repeated calls do not add duplicates; every AutoZoomMode
        /// value is added.
        /// </summary>
        private void LoadZoomModes()
        {
            _cmb_zoom_mode.Items.Clear();
            foreach (AutoZoomMode mdValue in Enum.GetValues(typeof(AutoZoomMode)))
                _cmb_zoom_mode.Items.Add(mdValue);
        }

        /// <summary>
        /// Leaves out None, so only Text, Image and ImageAndText can be chosen and the toolbar can
        /// never be shown blank.
        /// </summary>
        private void LoadToolBarDisplayStyle()
        {
            _cmb_display_style.Items.Clear();
            foreach (ToolStripItemDisplayStyle tstyleValue in Enum.GetValues(typeof(ToolStripItemDisplayStyle)))
                if (tstyleValue != ToolStripItemDisplayStyle.None)
                    _cmb_display_style.Items.Add(tstyleValue);
        }

        /// <summary>
        /// Replaces the designer's three placeholder strings with the BarMultiline values, whose
        /// names are saved and parsed back as CabinetStyle.
        /// </summary>
        private void LoadTabLayoutStyles()
        {
            _cmb_tab_layout.Items.Clear();
            foreach (BarMultiline mlValue in Enum.GetValues(typeof(BarMultiline)))
                _cmb_tab_layout.Items.Add(mlValue);
        }

        private void LoadDateFormats()
        {

        }

        /// <summary>
        /// Shows a sample date for the pattern typed in _txt_custom and keeps the pattern only if
        /// formatting succeeds. An empty text box changes nothing.
        /// </summary>
        private void SetFormat()
        {

            try
            {
                if (_txt_custom.Text != "")
                {
                    // The pattern is placed inside a composite format item, so "yyyy-MM-dd"
                    // becomes "{0:yyyy-MM-dd}"; braces in the pattern make string.Format throw,
                    // and DateFormat is then left unchanged.
                    _lbl_sample.Text = string.Format(CultureInfo.CurrentUICulture, "{0:" + _txt_custom.Text + "}", DateTime.Now);
                    DateFormat = _txt_custom.Text;
                }

            }
            catch
            {
                DMSMessage.ShowMessage("Invalid Format", "OPT94", "Error", MessageResponseType.OK);

            }

        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled or throws.
        /// </summary>
        private string GetFilename()
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Title = "DMS - Select Your Background Image";
                    ofd.Filter = "Images|*.jpg;*.png;*.tif;*.tiff;*.bmp;*.emf;*.wmf;*.gif";
                    if (ofd.ShowDialog(this) == DialogResult.OK) return ofd.FileName;
                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Asks for confirmation only when Globus.ShowMessage("OPT02") is true, and a No answer
        /// returns before anything is changed.
        /// </summary>
        private void _btn_reset_to_defaults_Click(object sender, EventArgs e)
        {
            if (Globus.ShowMessage("OPT02"))
                if (DMSMessage.ShowMessage("Are you sure you wish to reset all setting to the default values?", "OPT02", "Reset to Defaults", MessageResponseType.Yes_No, true) == DialogResult.No) return;
               

            _tsl_status.Text = "Changing Settings to Defaults...";
            // When the checkbox is ticked, the user's stored setting records are deleted before
            // the defaults are applied.
            if (_chk_reset_message_box.Checked) (new UserSettingManager()).Delete(CoreSingletonManager.CoreGlobals.Current_User.ID);
            _chk_reset_message_box.Checked = false;
            _pic_background.Image = null;

            // Defaults are applied, then Globus reloads its settings, then LoadUserOption copies
            // them into the controls; each step reads what the step before wrote.
            CoreSingletonManager.CoreSystem.ApplyDefaultUserSettings(CoreSingletonManager.CoreGlobals.Current_User.ID);
           
             Globus.GetUserConfigurations();
         
            LoadUserOption();
           
            // Null arguments tell listeners that there is no custom background now.
            if (UserBackgroundImageChanged != null) UserBackgroundImageChanged(this, new StatusEventArgs(0, "", null));
            if (SettingModified != null) this.SettingModified(this, new StatusEventArgs(0, "", null));
            
            _tsl_status.Text = "Ready...";
            if (Globus.ShowMessage("OPT03"))
            
                DMSMessage.ShowMessage("Your settings have been changed to the default values?", "OPT03", "Reset to Defaults", MessageResponseType.OK, true);
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            _tsl_status.Text = "Saving Configurations...";
            SaveUserPreferences();
            _tsl_status.Text = "Ready...";
        }

        /// <summary>
        /// Restores the palette snapshot before closing, so a theme previewed but not saved is
        /// dropped.
        /// </summary>
        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            kryptonManager.GlobalPaletteMode = _palette_mode_manager;
            this.Close();
        }

        /// <summary>
        /// A cancelled dialog gives an empty path, so File.Exists is false and only the preview is
        /// cleared; BackgroundImage keeps its earlier image, which a later save still writes.
        /// </summary>
        private void _btn_background_Click(object sender, EventArgs e)
        {
            try
            {
                string strFilename = GetFilename();
                if (!File.Exists(strFilename)) _pic_background.Image = null;
                else
                {
                    BackgroundImage = Image.FromFile(strFilename);
                    _pic_background.Image = BackgroundImage;
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// The panel mirrors the picked colour and is the value that SaveWorkspacePreferences
        /// stores.
        /// </summary>
        private void _btn_viewer_color_SelectedColorChanged(object sender, ColorEventArgs e)
        {
            _pan_annotation_viewer_backgroundcolor.BackColor = _btn_viewer_color.SelectedColor;
        }

        /// <summary>
        /// The item text is lowercased before matching, so "Short Date" matches "short date".
        /// Example: under a culture whose short pattern is "M/d/yyyy", the sample label shows
        /// today's date in that form.
        /// </summary>
        private void _cmd_date_format_SelectedIndexChanged(object sender, EventArgs e)
        {
            _txt_custom.Visible = false;
            switch (_cmd_date_format.SelectedItem.ToString().ToLowerInvariant())
            {
                case "short date":

                    DateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    _lbl_sample.Text = string.Format(CultureInfo.CurrentUICulture, "{0:" + DateFormat + "}", DateTime.Now);

                    break;
                case "long date":

                    DateFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
                    _lbl_sample.Text = string.Format(CultureInfo.CurrentUICulture, "{0:" + DateFormat + "}", DateTime.Now);
                    break;
                // The custom text box is shown only for this case, because every selection first
                // hides it.
                case "custom":
                    _txt_custom.Visible = true;
                    SetFormat();

                    break;

            }



        }
      
        private void _cmb_tab_layout_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// Applies the chosen style to the sample toolbar only; for example, Text shows the
        /// button's "Sample Menu" caption in place of its image.
        /// </summary>
        private void _cmb_display_style_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_cmb_display_style.SelectedItem != null)
                {
                    ToolStripItemDisplayStyle displayStyle = (ToolStripItemDisplayStyle)_cmb_display_style.SelectedItem;
                    foreach (ToolStripItem tsi in toolStrip1.Items)
                        tsi.DisplayStyle = displayStyle;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Changes the global palette at once for a live preview; it is persisted only by Save and
        /// is undone by Close.
        /// </summary>
        private void _cmb_theme_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            kryptonManager.GlobalPaletteMode = (PaletteModeManager)_cmb_theme.SelectedItem;
        }

        /// <summary>
        /// The button inside the custom text box applies the typed pattern.
        /// </summary>
        private void _bsa_display_Click(object sender, EventArgs e)
        {
            SetFormat();
        }
       
        /// <summary>
        /// Both image layout radio buttons share this handler and both fire when the choice flips.
        /// The one being unchecked only reapplies the current layout to the preview.
        /// </summary>
        private void _rad_image_stretch_CheckedChanged(object sender, EventArgs e)
        {
            KryptonRadioButton kr = sender as KryptonRadioButton;
            if (kr != null)
            {
                // The radio text is parsed as an ImageLayout name: "Stretch" gives
                // ImageLayout.Stretch and "Tile" gives ImageLayout.Tile, so the captions must stay
                // valid enum names or Enum.Parse throws.
                if (kr.Checked) _image_layout = (ImageLayout)Enum.Parse(typeof(ImageLayout), kr.Text);
                _pic_background.BackgroundImageLayout = _image_layout;
            }
        }

        /// <summary>
        /// Only an OK result replaces the text box value. The text box also accepts typed paths,
        /// which are saved as entered.
        /// </summary>
        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            using (var browser = new FolderBrowserDialog())
            {
                browser.ShowNewFolderButton = true;
                if (browser.ShowDialog() == DialogResult.OK)
                    this._txtFolderToMonitor.Text = browser.SelectedPath;
            }

        }




        #endregion

    }
}

using System;
using System.Windows.Forms;
using DMS.Shared;

namespace DMS.Components
{
    /// <summary>
    /// Fills a rubber-stamp drop-down with the user's own stamps, kept one per line in a user setting.
    /// </summary>
    public static class RubberStampMenuManager
    {
        private const string StampsSetting = "RUBBER_STAMPS";

        public static ISettingManager SettingManager { get; set; }

        public static void LoadRubberStamps(ToolStripSplitButton button, EventHandler click)
        {
            foreach (string stamp in GetStamps().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                AddRubberStamp(stamp, button, click, false);
        }

        /// <summary>
        /// Adds the stamp to the drop-down; with save set it is also kept for the next start.
        /// </summary>
        public static void AddRubberStamp(string stamp, ToolStripSplitButton button, EventHandler click, bool save)
        {
            if (string.IsNullOrEmpty(stamp)) return;
            if (button != null) button.DropDownItems.Add(new ToolStripMenuItem(stamp, null, click));
            if (save && SettingManager != null) SettingManager.AddUserSetting<string>(StampsSetting, GetStamps() + stamp + "\n");
        }

        private static string GetStamps()
        {
            IUserSetting setting = SettingManager == null ? null : SettingManager.GetUserSetting(StampsSetting);
            return setting == null || setting.Value == null ? "" : setting.Value.ToString();
        }
    }
}

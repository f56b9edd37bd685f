/*
 * Passes every user and system setting read or write straight to static Globus methods and keeps
 * no state of its own. Enum-keyed user reads turn the enum into its name and reuse the
 * string-keyed path, and the two properties read specific user settings through that path.
 */
using DMS.Shared;
using System.Windows.Forms;

namespace DMS.Forms.Helper
{
    public class SettingManager : ISettingManager
    {
        public IUserSetting GetUserSetting(string title)
        {
            return Globus.GetUserSetting(title);
        }

        public T GetSystemSetting<T>(SystemSettingTitles title)
        {
            return Globus.GetSystemConfiguration<T>(title);
        }

        public T GetUserSettingValue<T>(string title)
        {
            return Globus.GetUserConfigurationValue<T>(title);
        }

        /// <summary>
        /// The enum member's name, such as HIDE_HEADERPANEL, becomes the lookup key, so renaming a
        /// member changes which stored setting is read.
        /// </summary>
        public T GetUserSetting<T>(UserSettingTitles title)
        {
            return GetUserSettingValue<T>(title.ToString());
        }

        public void AddSystemSetting<T>(string title, object value)
        {
            Globus.AddConfiguration<T>(title, value);
        }

        public void AddUserSetting<T>(string title, object value)
        {
            Globus.AddUserConfiguration<T>(title, value);
        }

        /// <summary>
        /// Each access reads through Globus again, because nothing is cached here.
        /// </summary>
        public bool HideHeaderPanel
        {
            get { return GetUserSetting<bool>(UserSettingTitles.HIDE_HEADERPANEL); }
        }

        public ToolStripItemDisplayStyle ToolStripItemDisplayStyle
        {
            get { return GetUserSetting<ToolStripItemDisplayStyle>(UserSettingTitles.ToolStripItemDisplayStyle); }
        }
    }
}

/*
 * Declares access to system and user settings: generic getters keyed by the SystemSettingTitles or
 * UserSettingTitles enums or by a title string, adders taking a title and an object value, and two
 * read-only display options for the header panel and tool strip items.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISettingManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("8C580B08-EF26-4415-AEAA-C2A503FEB271")]
	[ComVisible(false)]
	public interface ISettingManager
	{
        void AddSystemSetting<T>(string title, object value);
        void AddUserSetting<T>(string title, object value);
        T GetSystemSetting<T>(SystemSettingTitles title);
        T GetUserSetting<T>(UserSettingTitles title);
        IUserSetting GetUserSetting(string title);
        T GetUserSettingValue<T>(string title);
        bool HideHeaderPanel{get;}
        ToolStripItemDisplayStyle ToolStripItemDisplayStyle {get;}
	}
}

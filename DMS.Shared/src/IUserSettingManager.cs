/*
 * Declares storage for user settings keyed by user id and setting name: add one or a batch, edit,
 * delete one or all of a user's settings, get by criteria, by user or by user and name, and create
 * a blank setting or a fresh manager.
 */
using System;
using System.Data.OleDb;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;


namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserSettingManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("CFA5A3DC-22A0-477D-BA4D-E2CEDEB028D0")]
	[ComVisible(false)]
	public interface IUserSettingManager
	{
		IDataHost CustomDataHost { get; set; }
		IUserSetting Add(IUserSetting usersetting);
		/// <summary>
		/// The batch add returns an ActionResult rather than a setting.
		/// </summary>
		ActionResult Add(Collection<IUserSetting> usersettings);
		IUserSetting Delete(int userid, string setting);
		IUserSetting Delete(int userid);
		IUserSetting Edit(IUserSetting usersetting);
		Collection<IUserSetting> Get(Collection<SearchParameter> criteria);
		Collection<IUserSetting> Get(int userid);
		IUserSetting Get(int userid, string setting);
		IUserSetting CreateSetting();
		IUserSettingManager CreateNewInstance();
	}
}

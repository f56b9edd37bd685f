/*
 * Declares storage for system settings keyed by title: add one or a batch, edit, delete and get by
 * title, list all, create a blank setting and create a fresh manager instance.
 */
using System;
using System.Data.OleDb;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;


namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISystemSettingManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("8F3A235C-EDE7-43DE-BD15-7E7ED27BED68")]
	[ComVisible(false)]
	public interface ISystemSettingManager
	{
        IDataHost CustomDataHost { get; set; }

        ISystemSetting Add(ISystemSetting configuration);
        /// <summary>
        /// The batch add returns an ActionResult rather than a setting as the single add does.
        /// </summary>
        ActionResult Add(Collection<ISystemSetting> configurations);
        ISystemSetting Delete(string title);
        ISystemSetting Edit(ISystemSetting configuration);
        ISystemSetting Get(string title);
        ISystemSetting CreateConfiguration();
        Collection<ISystemSetting> GetAll();
        ISystemSettingManager CreateNewInstance();
	}
}

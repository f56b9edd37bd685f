/*
 * Declares how data source settings are found and read: paths for the configuration and data
 * folders, the DataHostAuthentication to use, and one or many DataSource configurations,
 * optionally from a given path.
 */
using System;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	///	Interface Member - Implemented by a Class to manage
	/// Data Source Settings
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("35C39C2F-8EA0-4CE8-8F74-96A6715B703F")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDataSourceSettingManager
	{
		/// <summary>
		/// The method returns a bool and also sets configexist as an out value, so a caller gets
		/// two separate flags from one call.
		/// </summary>
		bool ApplicationConfigurationExists(out bool configexist);
		string GetConfiguationPath(bool create);
		string GetDataFolderPath();
		DataHostAuthentication GetDataHostAuthentication();
		DataSource GetDataSourceConfiguration();
		string GetDataSourceConfigurationPath();
		Collection<DataSource> GetDataSourceConfigurations(string path);
		Collection<DataSource> GetDataSourceConfigurations();
		DataSource GetDefaultDataSourceConfiguration(string path, bool single);
	}
}

/*
 * Declares record-level operations on a cabinet's data, naming the cabinet by string and picking
 * rows with SearchParameter criteria. Records can be added or edited as a whole DataTable, a
 * collection of DataRows or a single row, fetched as a DataTable or an IDataReader, or deleted,
 * with Delete returning a bool. The data store is a settable IDataHost, and CreateNewInstance
 * returns another manager of the same interface.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	///	Interface Member - Implemented by a Class to manage
	/// DataTables used as Cabinet Records
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("F725B98B-09C8-418A-8534-80B3A6436293")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface ICabinetDynamicManager
	{
		void Add(string cabinetname, DataTable table, Collection<SearchParameter> criteria);
        void Add(string cabinetname, Collection<DataRow> rows, Collection<SearchParameter> criteria);
		void Add(string cabinetname, DataRow row, Collection<SearchParameter> criteria);
		/// <summary>
		/// This overload takes the cabinet by ref and its values as DataParameter items, so an
		/// implementation can replace the caller's reference as well as returning an ICabinet.
		/// </summary>
		ICabinet Add(ref ICabinet cabinet, Collection<DataParameter> items);

		ICabinetDynamicManager CreateNewInstance();
		IDataHost CustomDataHost { get; set; }
		bool Delete(string cabinetname, Collection<SearchParameter> criteria);
		ICabinet Edit(string cabinetname, Collection<DataParameter> items, Collection<SearchParameter> criteria);
		void Edit(string cabinetname, DataRow row, Collection<SearchParameter> criteria);
		void Edit(string cabinetname, Collection<DataRow> rows, Collection<SearchParameter> criteria);
		void Edit(string cabinetname, DataTable table, Collection<SearchParameter> criteria);
		DataTable Get(string cabinetname, Collection<SearchParameter> criteria, SearchUsing searchusing);
		DataTable Get(string cabinetname, Collection<SearchParameter> criteria);
        /// <summary>
        /// GetInReader returns an IDataReader instead of a filled DataTable; IDataReader is
        /// IDisposable, so the caller should dispose it when done.
        /// </summary>
        IDataReader GetInReader(string cabinetname, Collection<SearchParameter> criteria, SearchUsing searchusing);
	}
}

/*
 * Declares field management for cabinets: adding, editing and deleting fields singly or as a
 * collection, checking whether a field name exists in a cabinet, fetching fields by cabinet IDs or
 * criteria, and creating new IField objects, all against a settable CustomDataHost.
 */
using System;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	/// Interface Member - Implemented by a Class to manage Fields
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("EF550D49-0055-4A17-AF69-5F6C119A7F6C")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IFieldManager
    {
		IDataHost CustomDataHost { get; set; }
		IField Add(Collection<IField> fields);
		IField Add(ref IField field);
        IField Delete(int id);
        /// <summary>
        /// This overload takes a cabinet ID, unlike Delete(int id), and the extra swearve bool is
        /// what tells the two apart.
        /// </summary>
        IField Delete(int cabinetid, bool swearve);
		IField Delete(ref IField field);
		IField Edit(ref IField field);
        /// <summary>
        /// altertable is chosen by the caller here; the single-argument Edit leaves that choice to
        /// the implementation.
        /// </summary>
        IField Edit(ref IField field, bool altertable);
		IField Edit(Collection<IField> fields);
		bool Exist(int cabinetid, string fieldname);
		Collection<IField> Get(Collection<int> cabinetids, bool loadlist);
		Collection<IField> Get(int cabinetid, bool loadlist);
		Collection<IField> Get(Collection<SearchParameter> _criteria);
		Collection<IField> GetAll();
        Collection<IField> GetAll(bool loadlist);
		IField CreateField();
		/// <summary>
		/// CreateField has no parameters for IsMemoryField, PickList, QueryResult, DisplayIndex,
		/// ValidateRule or DistinctValuesOnly.
		/// </summary>
		IField CreateField(int id, int cabinetid, string name, string displayname, FieldType type, bool allownull, bool iskey, bool isunique, bool isautoincrement, object defaultvalue, DMSDataType datatype, int size, string description);
	}
}

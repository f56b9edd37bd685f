/*
 * Declares the contract for storing and querying reminders: add one or a batch, delete by id, by
 * user and seen flag, by date range, by user and cut-off date or by record, edit, and look up by
 * id, user and seen flag, search criteria or all.
 */
using System;
using System.Data.OleDb;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Guid("190091B0-E1E1-4C7A-B40E-543D51AD26BE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(false)]
    public interface IReminderManager
    {
        IDataHost  CustomDataHost{set; get;}
        IReminder Add(Collection<IReminder> reminders);
        IReminder Add(IReminder reminder);
        IReminder Delete(int userid, bool seen);
        IReminder Delete(DateTime from, DateTime to);
        IReminder Delete(int userid, DateTime ignoreafter);
        /// <summary>
        /// The reminder is passed by reference, so an implementation can replace the caller's
        /// variable as well as return a reminder.
        /// </summary>
        IReminder Delete(ref IReminder reminder);
        IReminder Delete(int id);
        IReminder Edit(ref IReminder reminder);
        Collection<IReminder> Get(Collection<SearchParameter> criteria);
        Collection<IReminder> Get(Collection<SearchParameter> criteria, SearchUsing searchusing);
        IReminder Get(int id);
        Collection<IReminder> Get(int userid, bool seen);
        Collection<IReminder> GetAll();
    }
}

/*
 * Stores users' reminders on documents in __Reminder through DataManager's Insert, Update, Delete,
 * Find and Select. Pairs gives the column-value list that both Add and Edit write, and Read turns
 * the rows of any query back into Reminder objects. A column therefore has to appear in Pairs,
 * Read and the Reminder constructor to round-trip.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Reminder : IReminder
    {
        /// <summary>
        /// Date and Time are kept as two separate values. Stamp and Tag are not set here, and Read
        /// fills Stamp from the row afterwards.
        /// </summary>
        public Reminder(int id, int userid, string documentid, string title, string description, DateTime date, DateTime time, bool seen, DateTime ignoreafter)
        {
            ID = id;
            UserID = userid;
            DocumentID = documentid;
            Title = title;
            Description = description;
            Date = date;
            Time = time;
            Seen = seen;
            IgnoreAfter = ignoreafter;
        }

        public int ID { get; set; }
        public int UserID { get; set; }
        public string DocumentID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The day the reminder is due.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// The time of day the reminder is due.
        /// </summary>
        public DateTime Time { get; set; }
        public bool Seen { get; set; }
        /// <summary>
        /// After this day the reminder is no longer shown.
        /// </summary>
        public DateTime IgnoreAfter { get; set; }
        public DateTime Stamp { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// Users' reminders on documents (__Reminder).
    /// </summary>
    public class ReminderManager : DataManager
    {
        private const string Table = "__Reminder";

        /// <summary>
        /// Inserts each reminder separately and writes the new ID back into it. A failed insert,
        /// which gives a negative ID, leaves that reminder's ID as it was. Returns the last
        /// reminder stored, or null when none was stored or the collection is empty.
        /// </summary>
        public IReminder Add(Collection<IReminder> reminders)
        {
            IReminder last = null;
            foreach (IReminder reminder in reminders)
            {
                int id = Insert(Table, Pairs(reminder));
                if (id >= 0)
                {
                    reminder.ID = id;
                    last = reminder;
                }
            }
            return last;
        }

        public IReminder Edit(ref IReminder reminder)
        {
            // Rewrites every column in Pairs for the row with this ID. The reminder is returned
            // whatever Update did, so the result does not show whether a row matched.
            Update(Table, Where("ID", reminder.ID), Pairs(reminder));
            return reminder;
        }

        public bool Delete(int id) => Delete(Table, "ID", id);

        public Collection<IReminder> Get(Collection<SearchParameter> criteria) => Read(Select(Table, criteria));

        /// <summary>
        /// Filters on both columns, so Get(5, false) gives only user 5's reminders whose Seen is
        /// false.
        /// </summary>
        public Collection<IReminder> Get(int userid, bool seen) => Read(Find(Table, "UserID", userid, "Seen", seen));

        private static object[] Pairs(IReminder reminder)
        {
            // Null Title and Description become "", while DocumentID is written as given. Stamp
            // and Tag are never written.
            return new object[]
            {
                "UserID", reminder.UserID, "DocumentID", reminder.DocumentID, "Title", reminder.Title ?? "", "Description", reminder.Description ?? "",
                "Date", reminder.Date, "Time", reminder.Time, "Seen", reminder.Seen, "IgnoreAfter", reminder.IgnoreAfter,
            };
        }

        private static Collection<IReminder> Read(DataTable table)
        {
            return new Collection<IReminder>(table.Rows.Cast<DataRow>().Select(r => (IReminder)new Reminder(Value<int>(r, "ID"), Value<int>(r, "UserID"),
                Value<string>(r, "DocumentID"), Value<string>(r, "Title"), Value<string>(r, "Description"), Value<DateTime>(r, "Date"), Value<DateTime>(r, "Time"),
                Value<bool>(r, "Seen"), Value<DateTime>(r, "IgnoreAfter")) { Stamp = Value<DateTime>(r, "Stamp") }).ToList());
        }
    }
}

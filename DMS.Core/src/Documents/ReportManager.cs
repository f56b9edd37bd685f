/*
 * Builds a statistics table of category, item, value and remarks from row counts of the system
 * tables. Each count goes through Count, which checks the matching Statistics flag and
 * CancelOperation, raises StatusChanged and adds one row, so rows appear in the order of the
 * calls. Date periods come from ApplicationAuditManager.Between and are narrowed with extra column
 * conditions by With.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// The counts that Statistics shows, as rows of category, item, value and remarks. Documents, intray items,
    /// reminders and sets are counted when stored within the period; the rest in all.
    /// </summary>
    public class ReportManager : DataManager, IReportManager
    {
        private readonly Statistics _statistics;

        public ReportManager(Statistics statistics)
        {
            _statistics = statistics;
        }

        /// <summary>
        /// Stops the report after the count in hand.
        /// </summary>
        public bool CancelOperation { get; set; }

        public event DMSStatusEventHandler StatusChanged;

        public DataTable GenerateReport(DateTime datefrom, DateTime dateto)
        {
            Statistics s = _statistics;
            Collection<SearchParameter> period = ApplicationAuditManager.Between(datefrom, dateto);
            DataTable report = NewReport();
            // When CabinetIDs is set, its size is taken without reading __Cabinet, so an empty
            // list reports 0. Only a null list counts every row of __Cabinet.
            Count(report, s.AddCabinets, "Cabinets", "Cabinets", s.CabinetIDs == null ? Select("__Cabinet", null).Rows.Count : s.CabinetIDs.Count);
            Count(report, s.AddFields, "Cabinets", "Fields", "__Field", null);
            Count(report, s.AddList, "Cabinets", "Pick List Items", "__PickListItem", null);
            Count(report, s.AddDocuments, "Documents", "Documents", "__Document", period);
            // Indexed means stored within the period with Visible true. With builds a new
            // collection, so period stays unchanged for the later counts.
            Count(report, s.AddIndexed, "Documents", "Indexed Documents", "__Document", With(period, "Visible", true));
            Count(report, s.AddIntrays, "Documents", "Intray Documents", "__Intray", period);
            Count(report, s.AddReminders, "Workspace", "Reminders", "__Reminder", period);
            Count(report, s.AddSets, "Workspace", "Sets", "__Set", period);
            Count(report, s.AddUsers, "Security", "Users", "__User", null);
            Count(report, s.AddGroups, "Security", "Groups", "__Group", null);
            return report;
        }

        /// <summary>
        /// For each cabinet asked for (all when none is): its documents, indexed documents and fields.
        /// </summary>
        public DataTable GenerateReportPerCabinet(DateTime datefrom, DateTime dateto)
        {
            DataTable report = NewReport();
            // A cabinet passes when CabinetIDs is null or empty, or when the list holds its ID.
            // For example, with IDs 2 and 5 asked for, only those two cabinets add rows, three
            // each.
            foreach (ICabinet cabinet in new CabinetManager { CustomDataHost = CustomDataHost }.GetAll(false)
                .Where(c => _statistics.CabinetIDs == null || _statistics.CabinetIDs.Count == 0 || _statistics.CabinetIDs.Contains(c.ID)))
            {
                Collection<SearchParameter> documents = With(ApplicationAuditManager.Between(datefrom, dateto), "CabinetID", cabinet.ID);
                Count(report, true, cabinet.DisplayName, "Documents", "__Document", documents);
                Count(report, true, cabinet.DisplayName, "Indexed Documents", "__Document", With(documents, "Visible", true));
                // Fields are counted by cabinet alone, without the period.
                Count(report, true, cabinet.DisplayName, "Fields", "__Field", Where("CabinetID", cabinet.ID));
            }
            return report;
        }

        private static DataTable NewReport()
        {
            DataTable report = new DataTable("Report");
            report.Columns.Add("category");
            report.Columns.Add("item");
            report.Columns.Add("value", typeof(int));
            report.Columns.Add("remarks");
            return report;
        }

        private void Count(DataTable report, bool wanted, string category, string item, string table, Collection<SearchParameter> criteria)
        {
            if (wanted && !CancelOperation)
            {
                // The value passed is the number of rows already in the report, for example 3
                // before the fourth count. Data is null, so no total is given.
                StatusChanged?.Invoke(this, new StatusEventArgs(report.Rows.Count, "Counting " + item + "..", null));
                // The inner Count checks CancelOperation again, so a cancel set during the Select
                // drops this row too.
                Count(report, true, category, item, Select(table, criteria).Rows.Count);
            }
        }

        private void Count(DataTable report, bool wanted, string category, string item, int value)
        {
            // remarks is always an empty string.
            if (wanted && !CancelOperation)
                report.Rows.Add(category, item, value, "");
        }

        /// <summary>
        /// Appends the condition column = value to a copy of criteria, for example the period plus
        /// CabinetID = 4.
        /// </summary>
        private static Collection<SearchParameter> With(Collection<SearchParameter> criteria, string column, object value)
            => new Collection<SearchParameter>(criteria.Concat(Where(column, value)).ToList());
    }
}

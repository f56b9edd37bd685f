using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Intray : IIntray
    {
        public Intray(int id, string batchid, string documentid, int fromid, int toid, DateTime stamp, string title, string description, bool isviewed,
            TrayType type, string priority, string attribute, string documenttype)
        {
            ID = id;
            BatchID = batchid;
            DocumentID = documentid;
            FromID = fromid;
            ToID = toid;
            Stamp = stamp;
            Title = title;
            Description = description;
            IsViewed = isviewed;
            Type = type;
            Priority = priority;
            Attribute = attribute;
            DocumentType = documenttype;
        }

        public int ID { get; set; }
        /// <summary>
        /// Groups the items sent together.
        /// </summary>
        public string BatchID { get; set; }
        /// <summary>
        /// The name of the item's file in its tray's folder.
        /// </summary>
        public string DocumentID { get; set; }
        public string DocumentType { get; set; }
        public int FromID { get; set; }
        public int ToID { get; set; }
        public DateTime Stamp { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsViewed { get; set; }
        public TrayType Type { get; set; }
        public string Priority { get; set; }
        public string Attribute { get; set; }
        /// <summary>
        /// The file to send (on Add).
        /// </summary>
        public string FilePath { get; set; }
    }

    /// <summary>
    /// Items sent to users' trays (__Intray). An item's file is kept as DocumentID in the tray's folder: the
    /// recipient's folder under IntrayPath, or SharedPath, or ForwardedPath.
    /// </summary>
    public class IntrayManager : DataManager
    {
        private const string Table = "__Intray";

        /// <summary>
        /// Stores the item and copies the file at its FilePath into its tray.
        /// </summary>
        public IIntray Add(ref IIntray intray, bool singletiff)
        {
            int id = Insert(Table, Pairs(intray));
            if (id < 0)
                return null;
            intray.ID = id;
            if (File.Exists(intray.FilePath))
                FileSystem.CopyFile(intray.FilePath, TrayFile(intray), true);
            return intray;
        }

        public IIntray Add(ref Collection<IIntray> _intrays, bool singletiff)
        {
            IIntray last = null;
            foreach (IIntray item in _intrays)
            {
                IIntray intray = item;
                last = Add(ref intray, singletiff);
            }
            return last;
        }

        public IIntray Edit(ref IIntray intray) => Edit(ref intray, false);

        /// <summary>
        /// With share, the item's file moves from its former tray to the one of its Type.
        /// </summary>
        public IIntray Edit(ref IIntray intray, bool share)
        {
            IIntray stored = share ? Read(Find(Table, "ID", intray.ID)).FirstOrDefault() : null;
            if (stored != null && File.Exists(TrayFile(stored)))
                File.Move(TrayFile(stored), TrayFile(intray));
            Update(Table, Where("ID", intray.ID), Pairs(intray));
            return intray;
        }

        public bool Delete(int id) => Delete(Table, "ID", id);

        /// <summary>
        /// The items of a user's tray; the shared tray is everybody's.
        /// </summary>
        public Collection<IIntray> Get(int userid, TrayType traytype)
            => Read(traytype == TrayType.Shared ? Find(Table, "Type", traytype) : Find(Table, "ToID", userid, "Type", traytype));

        private string TrayFile(IIntray intray)
        {
            GlobalPaths paths = CoreSingletonManager.CoreGlobals.Paths;
            if (intray.Type == TrayType.Shared)
                return Path.Combine(paths.SharedPath, intray.DocumentID);
            if (intray.Type == TrayType.Forwarded)
                return Path.Combine(paths.ForwardedPath, intray.DocumentID);
            return Path.Combine(paths.IntrayPath, new UserManager { CustomDataHost = CustomDataHost }.Get(intray.ToID).Username, intray.DocumentID);
        }

        private static object[] Pairs(IIntray intray)
        {
            return new object[]
            {
                "BatchID", intray.BatchID, "DocumentID", intray.DocumentID, "DocumentType", intray.DocumentType, "FromID", intray.FromID, "ToID", intray.ToID,
                "Title", intray.Title, "Description", intray.Description ?? "", "IsViewed", intray.IsViewed, "Type", intray.Type, "Priority", intray.Priority,
                "Attribute", intray.Attribute, "FilePath", intray.FilePath ?? "",
            };
        }

        private static Collection<IIntray> Read(DataTable table)
        {
            return new Collection<IIntray>(table.Rows.Cast<DataRow>().Select(r => (IIntray)new Intray(Value<int>(r, "ID"), Value<string>(r, "BatchID"),
                Value<string>(r, "DocumentID"), Value<int>(r, "FromID"), Value<int>(r, "ToID"), Value<DateTime>(r, "Stamp"), Value<string>(r, "Title"),
                Value<string>(r, "Description"), Value<bool>(r, "IsViewed"), Value<TrayType>(r, "Type"), Value<string>(r, "Priority"), Value<string>(r, "Attribute"),
                Value<string>(r, "DocumentType")) { FilePath = Value<string>(r, "FilePath") }).ToList());
        }
    }

    public class UserIntrayPath : IUserIntrayPath
    {
        public UserIntrayPath(int userid, string path, string types)
        {
            UserID = userid;
            Path = path;
            Types = types;
        }

        public int UserID { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// The file patterns shown from the folder, separated by ";" (empty: all files).
        /// </summary>
        public string Types { get; set; }

        public override string ToString() => Path;
    }

    /// <summary>
    /// The folders that users' trays show besides their own (__UserIntrayPath).
    /// </summary>
    public class UserIntrayPathManager : DataManager
    {
        private const string Table = "__UserIntrayPath";

        /// <summary>
        /// Stores the paths that a user does not have yet.
        /// </summary>
        public IUserIntrayPath Add(ref Collection<IUserIntrayPath> userintraypaths)
        {
            IUserIntrayPath last = null;
            foreach (IUserIntrayPath path in userintraypaths)
                if (Find(Table, "UserID", path.UserID, "Path", path.Path).Rows.Count == 0 && Insert(Table, "UserID", path.UserID, "Path", path.Path, "Types", path.Types ?? "") >= 0)
                    last = path;
            return last;
        }

        public IUserIntrayPath Delete(IUserIntrayPath userintraypath)
        {
            Delete(Table, "UserID", userintraypath.UserID, "Path", userintraypath.Path);
            return userintraypath;
        }

        public Collection<IUserIntrayPath> Get(int userid)
        {
            return new Collection<IUserIntrayPath>(Find(Table, "UserID", userid).Rows.Cast<DataRow>()
                .Select(r => (IUserIntrayPath)new UserIntrayPath(Value<int>(r, "UserID"), Value<string>(r, "Path"), Value<string>(r, "Types"))).ToList());
        }
    }
}

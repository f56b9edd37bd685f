using System;
using System.Data;
using System.Linq;

namespace DMS.Core
{
    /// <summary>
    /// The seats of the users logged in (__LoggedInUser), numbered 0, 1, … by LoginIndex.
    /// </summary>
    public class LoggedInUserManager : DataManager
    {
        private const string Table = "__LoggedInUser";

        /// <summary>
        /// Gives the user the first free seat below seats; answers its LoginIndex, or -1 when every seat is taken.
        /// </summary>
        public int LogIn(string username, string machinename, string winuser, string machineserial, string version, int seats)
        {
            int[] taken = GetAll().Rows.Cast<DataRow>().Select(r => Value<int>(r, "LoginIndex")).ToArray();
            int index = Enumerable.Range(0, Math.Max(seats, 0)).Where(i => !taken.Contains(i)).DefaultIfEmpty(-1).First();
            if (index >= 0)
                Insert(Table, "LoginIndex", index, "Username", username, "MachineName", machinename, "WinUser", winuser, "MachineSerial", machineserial,
                    "Version", version, "LoginTime", DateTime.Now);
            return index;
        }

        public bool IsLoggedIn(string username) => Find(Table, "Username", username).Rows.Count > 0;

        public bool LogOut(int loginindex) => Delete(Table, "LoginIndex", loginindex);

        /// <summary>
        /// The seats taken, one row each (the columns of DMS.Forms.LoggedInUser).
        /// </summary>
        public DataTable GetAll() => Select(Table, null);
    }
}

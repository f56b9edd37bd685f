using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace DMS.Shared
{
    /// <summary>
    /// Small helpers shared by every part: time-stamp ids, valid table names and the standard image sizes.
    /// </summary>
    [ComVisible(false)]
    public static class General
    {
        public static readonly Size __16x16 = new Size(16, 16);
        public static readonly Size __32x32 = new Size(32, 32);
        public static readonly Size __48x48 = new Size(48, 48);

        private static int _count;

        /// <summary>
        /// A time-stamp id (day, month, year, then hour to millisecond, plus a running number), unique within the process.
        /// </summary>
        public static string GetStamp()
        {
            return DateTime.Now.ToString("ddMMyyyyHHmmssfff", CultureInfo.InvariantCulture) + (Interlocked.Increment(ref _count) % 1000).ToString("000", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The name made fit for a table or column: letters, digits and underscores, not starting with a digit.
        /// </summary>
        public static string GetValidName(string name)
        {
            string valid = Regex.Replace(name.Trim(), "[^A-Za-z0-9_]", "_");
            return valid.Length == 0 || char.IsDigit(valid[0]) ? "_" + valid : valid;
        }

        /// <summary>
        /// The "previous state" of an audit row that has none: no bytes.
        /// </summary>
        public static object NoneInBytes()
        {
            return new byte[0];
        }
    }
}

using System;
using System.Globalization;

namespace DMS.Core
{
    public static class SizeManager
    {
        /// <summary>
        /// A byte count in the largest fitting unit, e.g. 1536 with 2 decimals gives "1.50 KB".
        /// </summary>
        public static string ToSizeString(long bytes, uint decimals)
        {
            string[] units = { "Bytes", "KB", "MB", "GB", "TB" };
            double size = bytes;
            int unit = 0;
            for (; size >= 1024 && unit < units.Length - 1; unit++)
                size /= 1024;
            return size.ToString("F" + (unit == 0 ? 0 : decimals), CultureInfo.CurrentCulture) + " " + units[unit];
        }
    }
}

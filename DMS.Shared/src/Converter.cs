#region

using System.Globalization;
using System.Runtime.InteropServices;

#endregion

namespace DMS.Shared
{
    [ComVisible(false)]
    [Guid("756297CC-040A-43C7-98C7-C57CE3B76EB6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Converter
    {
        #region Methods

        /// <summary>
        /// Converts the number to hexadecimal.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <returns></returns>
        public static string ToHexadecimal(int number)
        {
            // Uppercase, with no prefix or padding. Negative values come out as two's complement,
            // so -1 gives "FFFFFFFF".
            return number.ToString("X");
        }

        /// <summary>
        /// Converts the hexadecimal text to decimal.
        /// </summary>
        /// <param name="hex">The hex.</param>
        /// <returns></returns>
        public static int ToDecimal(string hex)
        {
            // Round-trips ToHexadecimal, so "FFFFFFFF" parses back to -1. A "0x" prefix throws
            // FormatException.
            return int.Parse(hex, NumberStyles.HexNumber);
        }

        #endregion
    }
}

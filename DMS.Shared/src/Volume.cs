using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Class to retrive Volume information
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EDB7357E-5C88-4CCB-8514-10DA558F72C6")]
    [ComVisible(false)]
    [Serializable]
    public class Volume
    {
        /// <summary>
        /// GetVolumeInformation DllImport
        /// </summary>
        /// <param name="PathName">PathName</param>
        /// <param name="VolumeNameBuffer">VolumeNameBuffer</param>
        /// <param name="VolumeNameSize">VolumeNameSize</param>
        /// <param name="VolumeSerialNumber">VolumeSerialNumber</param>
        /// <param name="MaximumComponentLength">MaximumComponentLength</param>
        /// <param name="FileSystemFlags">FileSystemFlags</param>
        /// <param name="FileSystemNameBuffer">FileSystemNameBuffer</param>
        /// <param name="FileSystemNameSize">FileSystemNameSize</param>
        /// <returns>volume information</returns>
        [DllImport("kernel32.dll")]
        static extern long GetVolumeInformation
        (
          string PathName,
          StringBuilder VolumeNameBuffer,
          UInt32 VolumeNameSize,
          ref UInt32 VolumeSerialNumber,
          ref UInt32 MaximumComponentLength,
          ref UInt32 FileSystemFlags,
          StringBuilder FileSystemNameBuffer,
          UInt32 FileSystemNameSize
        );
        /// <summary>
        /// Get Volume Serial
        /// </summary>
        /// <param name="strDriveLetter">Drive</param>
        /// <returns>string</returns>
        public static string GetVolumeSerial(string strDriveLetter)
        {
            // kernel32 is Windows only: elsewhere the machine's id stands for the volume's serial.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return Convert.ToString(BitConverter.ToUInt32(System.Security.Cryptography.SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(System.IO.File.ReadAllText("/etc/machine-id").Trim())), 0));
            uint serNum = 0;
            uint maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            UInt32 VolFlags = new UInt32();
            StringBuilder FSName = new StringBuilder(256); // File System Name
            // Turns a bare letter such as "C" into the root path "C:\" that GetVolumeInformation
            // expects.
            strDriveLetter += ":\\"; 
            long Ret;

            // Call GetVolumeInformation to get the volume serial
            Ret = GetVolumeInformation(strDriveLetter, VolLabel,
              (UInt32)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags,
              FSName, (UInt32)FSName.Capacity);

            // Convert the serial number to a string
            return Convert.ToString(serNum); 
        }
        /// <summary>
        /// Get Volume Serial
        /// </summary>
        /// <returns>string</returns>
        public static string GetVolumeSerial()
        {
            // Takes the root of the application's startup folder, for example "C:\", and strips
            // the backslash and colon so the other overload gets just "C".
            return GetVolumeSerial(new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath).Root.ToString().Replace(@"\", "").Replace(":", ""));
        }
    }
}

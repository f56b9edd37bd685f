using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace DMS.Shared
{
    /// <summary>
    /// What an activation request carries: the owner's details and this machine's identifiers.
    /// </summary>
    [ComVisible(false), Serializable]
    public class LicenseInformation
    {
        public string ActivationKey { get; set; }
        public string LicenseKey { get; set; }
        public string SerialKey { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Description { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Country { get; set; }
        public string CPUTag { get; set; }
        public string HardDriveSerial { get; set; }
        public string MACAddress { get; set; }
        public string MotherBoardSerial { get; set; }
        public object Signature { get; set; }
        public DateTime SupportStartDate { get; set; }
        public DateTime SupportRenewalDate { get; set; }
    }

    /// <summary>
    /// Licence logic on this machine. Checking an activation key needs the vendor's secret, which this
    /// program does not hold, so no key is accepted here: activation goes through the licence service.
    /// </summary>
    [ComVisible(false)]
    public static class LicenseManager
    {
        /// <summary>
        /// Gathers this machine's identifiers and the serial made from them.
        /// </summary>
        public static LicenseInformation GetLicenseInformation()
        {
            LicenseInformation info = new LicenseInformation();
            info.CPUTag = Read("Win32_Processor", "ProcessorId", () => Regex.Match(File.ReadAllText("/proc/cpuinfo"), @"model name\s*:\s*(.*)").Groups[1].Value);
            info.MotherBoardSerial = Read("Win32_BaseBoard", "SerialNumber", () => File.ReadAllText("/sys/class/dmi/id/board_serial"));
            info.HardDriveSerial = Read("Win32_LogicalDisk", "VolumeSerialNumber", () => File.ReadAllText("/etc/machine-id"));
            info.MACAddress = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault(a => a.Length > 0) ?? "";
            try { info.Country = RegionInfo.CurrentRegion.EnglishName; } catch { info.Country = ""; }
            string ids = string.Join("|", info.CPUTag, info.MACAddress, info.HardDriveSerial, info.MotherBoardSerial);
            using (SHA1 sha = SHA1.Create())
            {
                string hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(ids))).Replace("-", "");
                info.SerialKey = string.Join("-", Enumerable.Range(0, 5).Select(i => hash.Substring(i * 5, 5)));
            }
            info.Signature = ids;
            return info;
        }

        /// <summary>
        /// Always false: a key can only be checked with the vendor's secret, which is not here.
        /// </summary>
        public static bool ValidateActivationKey(LicenseInformation information)
        {
            return false;
        }

        /// <summary>
        /// Always null: the product limits in a key can only be read with the vendor's secret.
        /// </summary>
        public static Product GetProduct(string key)
        {
            return null;
        }

        public static string GetProductTypeDescription(ProductType type)
        {
            return type.ToString().Replace("_", " ") + " Edition";
        }

        private static string Read(string wmiclass, string property, Func<string> other)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiclass))
                    foreach (ManagementBaseObject item in searcher.Get())
                        if (item[property] != null)
                            return item[property].ToString().Trim();
            }
            catch { }
            try { return other().Trim(); } catch { return ""; }
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// What a data host needs to connect: host, port, database and the account.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(false), Serializable]
    public class DataHostAuthentication
    {
        public string Host { get; set; }
        public string Port { get; set; }
        public string Database { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}

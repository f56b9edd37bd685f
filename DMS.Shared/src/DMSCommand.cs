/*
 * Serializable message object that carries a license key, a lock flag, a next-call time, machine
 * and user names, a processed flag and a list of module names. Its constructors build on one
 * another, each adding fields to the previous one, and every value can also be changed later
 * through its public setter.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ClassInterface(ClassInterfaceType.None),
     ComVisible(false), Guid("983C250A-855F-4916-8A18-F808195B2D67"),
     Serializable]
    public class DMSCommand
    {
        private bool _lock;
        private string _key;
        private string _machinename;
        private DateTime _nextCall;
        private bool _processed;
        private string _username;
        /// <summary>
        /// Stays null until a list is assigned; no constructor creates one.
        /// </summary>
        private Collection<string> _modules;

        /// <summary>
        /// Leaves every field at its default: strings and Modules null, both flags false, NextCall
        /// at DateTime.MinValue.
        /// </summary>
        public DMSCommand() { }

        public DMSCommand(string licensekey)
        {
            LicenseKey = licensekey;
        }

        /// <summary>
        /// Sets the license key through the one-argument constructor first, then the lock flag.
        /// </summary>
        public DMSCommand(string licensekey, Boolean @lock)
            :this(licensekey)
        {
            Lock = @lock;
        }

        /// <summary>
        /// Chains through the two shorter constructors, so a call with all four arguments sets
        /// LicenseKey, then Lock, then NextCall and MachineName.
        /// </summary>
        public DMSCommand(string licensekey, Boolean @lock, DateTime nextcall, string machinename)
            : this(licensekey, @lock)
        {
            NextCall = nextcall;
            MachineName = machinename;
        }

        public bool Lock
        {
            get { return _lock; }
            set { _lock = value; }
        }

        public string LicenseKey
        {
            get { return _key; }
            set { _key = value; }
        }

        public string MachineName
        {
            get { return _machinename; }
            set { _machinename = value; }
        }

        public DateTime NextCall
        {
            get { return _nextCall; }
            set { _nextCall = value; }
        }

        public Boolean Processed
        {
            get { return _processed; }
            set { _processed = value; }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public Collection<string> Modules
        {
            get { return _modules; }
            set { _modules = value; }
        }
    }
}

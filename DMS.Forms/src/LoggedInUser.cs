using System;
using System.Globalization;

namespace DMS.Forms
{
    /// <summary>
    /// Class to represent information about the logged in user.
    /// </summary>
    [Serializable()]
    class LoggedInUser
    {
        /// <summary>
        /// Username of the logged in user.
        /// </summary>
        string username;
        /// <summary>
        /// Binary serialization stores these private field names, so renaming a field stops
        /// previously serialized records from loading.
        /// </summary>
        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }

        /// <summary>
        /// MachineName or the Workstation name at which the user has logged in.
        /// </summary>
        string machineName;
        public string MachineName
        {
            get { return this.machineName; }
            set { this.machineName = value; }
        }

        /// <summary>
        /// The time at which the user logged in.
        /// </summary>
        DateTime loginTime;
        public DateTime LoginTime
        {
            get { return this.loginTime; }
            set { this.loginTime = value; }
        }

        /// <summary>
        /// The user used to login to windows network.
        /// </summary>
        string winUser;
        public string WinUser
        {
            get { return this.winUser; }
            set { this.winUser = value; }
        }

        /// <summary>
        /// The serial number of the machine at which the user logged in.
        /// </summary>
        string machineSerial;
        public string MachineSerial
        {
            get { return this.machineSerial; }
            set { this.machineSerial = value; }
        }

        /// <summary>
        /// Version of the application used by the user.
        /// </summary>
        string version;
        public string Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        /// <summary>
        /// The index in the series of logins.
        /// </summary>
        int loginIndex;
        public int LoginIndex
        {
            get { return this.loginIndex; }
            set { this.loginIndex = value; }
        }


        /// <summary>
        /// Fields keep their defaults: strings are null, LoginTime is DateTime.MinValue and
        /// LoginIndex is 0.
        /// </summary>
        public LoggedInUser() { }

        /// <summary>
        /// Overrides the ToString method to display some useful information of the class.
        /// </summary>
        /// <returns>
        /// Returns the string representation of the class.
        /// </returns>
        public override string ToString()
        {
            // Only four fields are printed; serial, login time and index are left out. Lines end
            // with a bare \n rather than Environment.NewLine, and tabs align the labels.
            return string.Format(CultureInfo.CurrentUICulture, "Username   \t: {0}\nWorkstation\t: {1}\nWinUsername\t: {2}\nAppVersion \t: {3}\n", this.Username, this.MachineName, this.WinUser, this.Version);
        }

        /// <summary>
        /// Overrides the Equals method to compare the user info.
        /// </summary>
        /// <param name="obj">The LoggedInUser object to compare</param>
        /// <returns>
        /// Returns the true if the object is same. false otherwise
        /// </returns>
        public override bool Equals(object obj)
        {
            // Anything that is not a LoggedInUser, including null, gives null here and so compares
            // as not equal.
            LoggedInUser otherUser = obj as LoggedInUser;
            if (otherUser == null)
                return false;
            // Every field must match. Strings are compared by value with case and culture ignored,
            // so two null fields count as equal. DateTime equality compares ticks only, so the
            // same clock time with a different Kind still matches.
            return otherUser.Username == this.Username && otherUser.MachineName == this.MachineName
                && otherUser.WinUser == this.WinUser && otherUser.MachineSerial == this.MachineSerial
                && otherUser.Version == this.Version && otherUser.LoginTime == this.LoginTime
                && otherUser.LoginIndex == this.LoginIndex;
        }
    }

}

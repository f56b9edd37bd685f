// Stand-in for the directory service (a Windows domain's directory server) that User's import of
// domain accounts calls; these machines have none. The only domain is this machine's own, and its
// users are the machine's local accounts that can log in (a login shell in /etc/passwd). Compiled into DMS.Network.
using System;
using System.Collections.Generic;
using System.IO;

namespace DMS.Network.DirectoryServiceManagement
{
    /// <summary>
    /// An account of a domain.
    /// </summary>
    public class ADUser
    {
        public string Username { get; set; }
        public string DisplayName { get; set; }
    }

    public class ADManager
    {
        /// <summary>
        /// The domains that can be read: this machine's own.
        /// </summary>
        public List<string> GetDomainList()
        {
            return new List<string> { Environment.UserDomainName };
        }

        /// <summary>
        /// The accounts of the domain; none for a domain other than this machine's.
        /// </summary>
        public List<ADUser> GetAllADDomainUsers(string domain)
        {
            List<ADUser> users = new List<ADUser>();
            if (!string.Equals(domain, Environment.UserDomainName, StringComparison.OrdinalIgnoreCase) || !File.Exists("/etc/passwd"))
                return users;
            // name:password:uid:gid:full name,office,…:home:shell
            foreach (string line in File.ReadAllLines("/etc/passwd"))
            {
                string[] f = line.Split(':');
                if (f.Length > 6 && f[6].EndsWith("sh"))
                {
                    string name = f[4].Split(',')[0];
                    users.Add(new ADUser { Username = f[0], DisplayName = name.Length > 0 ? name : f[0] });
                }
            }
            return users;
        }
    }
}

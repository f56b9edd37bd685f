/*
 * Describes a database connection (a local data folder or server login details) and keeps a list
 * of them in XML files, with one entry flagged as the default. DataSourceManager reads the list
 * from a file in a per-product configuration folder and picks the entry whose Default flag is set.
 * From that entry it derives the data folder, the host login and whether setup is complete.
 * Creating a source first builds the data folder and sets up the database through an IDataHost,
 * then appends the source to the caller's collection and rewrites both a copy beside the data and
 * the whole list. Most members log failures and return false, null or an empty value instead of
 * throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections.ObjectModel;
using DMS.Shared;
using DMS.Shared.Security;
using System.IO;            // Directory, Path and File
using System.Windows.Forms;

namespace DMS.Shared
{
    /// <summary>
    /// Written to and read from XML by DataSourceManager, either on its own or inside a Collection;
    /// IsNetworkPath is marked XmlIgnore so it is not written.
    /// </summary>
    [Guid("C6A01C55-D2C4-4333-AF31-79A43098AC8A")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot()]
    [Serializable()]
    public class DataSource
    {
        private string _database;

        private string _path;

        private string _host;

        private string _ip;

        private string _port;

        private string _username;

        private string _alias;

        /// <summary>
        /// AddNewDataSource and ChangeDefaultDatasouce set this on some entries and clear it on the
        /// rest; the readers take the first non-null entry that has it.
        /// </summary>
        private bool _defaultsource;

        /// <summary>
        /// Holds the password as stored in the XML; CreateDatabase and GetDataHostAuthentication
        /// pass it through SuperCryptor.Decrypt before handing it to a host.
        /// </summary>
        private string _password;

        private DataHostType _sourcetype;

        private string _uniqueid;

        /// <summary>
        /// Local default: the data folder is a Database folder under the application's startup
        /// directory, on localhost with an empty port.
        /// </summary>
        public DataSource()
        {
            IP = "127.0.0.1";
            Port = "";
            Host = "localhost";
            Path = System.IO.Path.Combine(Application.StartupPath, "Database");
        }

        /// <summary>
        /// Server form: Path is empty, which ApplicationConfigurationExists treats as having no
        /// usable local data folder for the file-based product types.
        /// </summary>
        public DataSource(string host, string ip, string port)
        {
            IP = ip;
            Port = port;
            Host = host;
            Path = "";
        }

        /// <summary>
        /// Local source with a given data folder; the host fields take the same values as in the
        /// parameterless constructor.
        /// </summary>
        public DataSource(string path)
        {
            IP = "127.0.0.1";
            Port = "";
            Host = "localhost";
            Path = path;
        }

        /// <summary>
        /// Login form: IP, Port and Path stay null, and Password is stored as passed in, while the
        /// readers decrypt whatever is stored.
        /// </summary>
        public DataSource(string username, string password, string host, string database)
        {
            Username = username;
            Password = password;
            Host = host;
            Database = database;
        }

        public string Database
        {
            get { return (_database); }
            set { _database = (value); }
        }
        public string Path
        {
            get { return (_path); }
            set { _path = (value); }
        }
        public string Host
        {
            get { return (_host); }
            set { _host = (value); }
        }
        public string IP
        {
            get { return (_ip); }
            set { _ip = (value); }
        }
        public string Port
        {
            get { return (_port); }
            set { _port = (value); }
        }
        public string Username
        {
            get { return (_username); }
            set { _username = (value); }
        }

        public string Alias
        {
            get { return (_alias); }
            set { _alias = (value); }
        }
        public bool Default
        {
            get { return (_defaultsource); }
            set { _defaultsource = (value); }
        }

        public string Password
        {
            get { return (_password); }
            set { _password = (value); }
        }
        public DataHostType SourceType
        {
            get { return (_sourcetype); }
            set { _sourcetype = (value); }
        }
        public string UniqueID
        {
            get { return (_uniqueid); }
            set { _uniqueid = (value); }
        }

        /// <summary>
        /// True when Path contains a double backslash anywhere, as a UNC path does at its start;
        /// Path must not be null here.
        /// </summary>
        [XmlIgnore]
        public bool IsNetworkPath
        {
            get
            {
                return this.Path.Contains(@"\\");
            }
        }
        /// <summary>
        /// Returns the Alias, which is null if none was set.
        /// </summary>
        public override string ToString()
        {
            return this.Alias;
        }
        /// <summary>
        /// Compares eight string properties by value and leaves out Default, IP and SourceType, so
        /// two entries that differ only in the default flag are equal; ChangeDefaultDatasouce
        /// depends on this to find the entry to flag.
        /// </summary>
        public override bool Equals(object obj)
        {
            DataSource ds = obj as DataSource;

            if (ds != null)
            {
                if (ds.Password == this.Password && ds.Alias == this.Alias && ds.Database == this.Database && ds.Host == this.Host && ds.Path == this.Path && ds.Port == this.Port && ds.UniqueID == this.UniqueID && ds.Username == this.Username)
                    return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Static helpers only; each call reads or writes the files afresh, and no state is kept
    /// between calls.
    /// </summary>
    [Guid("C88BB7B3-8CA8-41C5-839A-26529DECBE00")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataSourceManager
    {
        public static bool CreateDatabaseAndAddDataSource(DataSource datasource, IDataHost host, Collection<DataSource> existingsources, string datasoucesfilepath, bool setasdefault)
        {
            // The && stops after a failed CreateDatabase, so the source is added to the list and
            // saved only once the database was set up.
            return CreateDatabase(datasource, host) && AddNewDataSource(datasource, existingsources, datasoucesfilepath, setasdefault);
        }

        public static bool CreateDatabase(DataSource datasource, IDataHost host)
        {
            // Only the listed product types create a database; any other type, such as Pocket or
            // Personal_Plus_Client, falls through and returns false.
            switch (ProductSettings.ProductType)
            {
                case ProductType.Personal_Plus:
                case ProductType.Workgroup:
                case ProductType.Small_Business:
                case ProductType.Business:
                case ProductType.Business_Infinity:
                case ProductType.Online:
                    try
                    {
                        // Returns false without touching the host when the folder structure under
                        // datasource.Path cannot be created.
                        if (FileSystem.CreateDataFolderDirectorySturcture(datasource.Path))
                        {
                            DataHostAuthentication da = new DataHostAuthentication();
                            da.Database = datasource.Database;
                            da.Host = datasource.Host;
                            da.Username = datasource.Username;
                            // The stored password is decrypted here so the host receives the plain
                            // login.
                            da.Password = SuperCryptor.Decrypt(datasource.Password, "<datasource-key>");
                            da.Port = datasource.Port;

                            // The host is given the database and login before SetupHost runs.
                            host.Initialize(da);

                            ActionResult ar = host.SetupHost();

                            // An Exception result is logged; any result other than Success ends in
                            // the final return false.
                            if (ar.Result == ResultType.Exception)
                                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ar.Exception, DateTime.Now);

                            else if (ar.Result == ResultType.Success)
                                return true;

                        }
                    }
                    catch (Exception ex)
                    {
                        FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                    }
                    break;
                    
            }

            return false;
        }

        /// <summary>
        /// Changes the caller's collection and returns true whatever happens to the two saves.
        /// There is no duplicate check, so adding the same source twice lists it twice.
        /// </summary>
        public static bool AddNewDataSource(DataSource datasource, Collection<DataSource> existingsources, string datasoucesfilepath, bool setasdefault)
        {
            // When the new source becomes the default, every existing non-null entry is cleared
            // first, so afterwards only the new one carries the flag.
            if (setasdefault)
            {

                for (int i = 0; i < existingsources.Count; i++)
                {
                    if(existingsources[i] != null)
                        existingsources[i].Default = false;
                }
            }

            datasource.Default = setasdefault;
            existingsources.Add(datasource);

            try
            {
                // Writes the single source into its own data folder as DataSource plus the product
                // extension, the file GetDataSourceConfiguration(true) later reads; a failed save
                // is ignored.
                XMLSerializer.SaveXML<DataSource>(datasource, System.IO.Path.Combine(datasource.Path, "DataSource" + ProductSettings.GeneralExtension));
            }
            catch { }

            try
            {
                // Then rewrites the full list at the given path, the file that the non-single
                // readers search for the default.
                XMLSerializer.SaveXML<Collection<DataSource>>(existingsources, datasoucesfilepath);
            }
            catch { }

            return true;
        }

        /// <summary>
        /// Flags every entry equal to datasource by DataSource.Equals (which ignores Default) and
        /// clears the others, so with no match no entry stays default. It saves the same way
        /// AddNewDataSource does and always returns true.
        /// </summary>
        public static bool ChangeDefaultDatasouce(DataSource datasource, Collection<DataSource> existingsources, string datasoucesfilepath)
        {
            for (int i = 0; i < existingsources.Count; i++)
            {
                if (existingsources[i] != null)
                {
                    if (existingsources[i].Equals(datasource))
                        existingsources[i].Default = true;
                    else
                        existingsources[i].Default = false;
                }
            }

            try
            {
                XMLSerializer.SaveXML<DataSource>(datasource, System.IO.Path.Combine(datasource.Path, "DataSource" + ProductSettings.GeneralExtension));
            }
            catch { }

            try
            {
                XMLSerializer.SaveXML<Collection<DataSource>>(existingsources, datasoucesfilepath);
            }
            catch { }

            return true;
        }

        /// <summary>
        /// Returns the path in Which all configurations are held for the 
        /// current user on the respective machine we are in
        /// </summary>
        public static string GetConfiguationPath(bool create)
        {
            string dir = "";

            try
            {
                // Pocket keeps configuration in a Config folder beside the executable; the listed
                // types share one folder per product under the common application data folder; any
                // other type leaves dir empty.
                switch (ProductSettings.ProductType)
                {
                    case ProductType.Pocket:
                        dir = System.IO.Path.Combine(Application.StartupPath, "Config");
                        break;
                    case ProductType.Personal_Plus:
                    case ProductType.Workgroup:
                    case ProductType.Small_Business:
                    case ProductType.Business:
                    case ProductType.Business_Infinity:
                    case ProductType.Online:
                        dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ProductSettings.ProductName);
                        break;
                }

                // With create set, an empty dir returns at once; a non-empty folder is created if
                // missing whether or not create is set. Without create, an empty dir makes
                // CreateDirectory throw, which is logged, so either way the caller gets an empty
                // string.
                if (create)
                    if (dir == "")
                        return dir;
                //If there is no Configuration Folder on this machine create 
                if (!Directory.Exists(dir))Directory.CreateDirectory(dir);



                return dir;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }

            //return dir if error
            return dir;

        }

        public static string GetDataSourceConfigurationPath()
        {
            // Goes through GetConfiguationPath(true), so asking for the file path also creates the
            // configuration folder.
            return System.IO.Path.Combine(DataSourceManager.GetConfiguationPath(true), "DataSource" + ProductSettings.GeneralExtension);
        }

        public static DataSource GetDataSourceConfiguration()
        {
            return GetDefaultDataSourceConfiguration(GetDataSourceConfigurationPath(), false);
        }
        public static DataSource GetDataSourceConfiguration(bool single)
        {
            // With single set, the file sits in the default source's data folder, which is itself
            // found by reading the list file; with no default the folder is empty and Path.Combine
            // yields only the bare file name, looked up relative to the working directory.
            return GetDefaultDataSourceConfiguration(single ? System.IO.Path.Combine(GetDataFolderPath(), "DataSource" + ProductSettings.GeneralExtension) : GetDataSourceConfigurationPath(), single);
        }
        /// <summary>
        /// Returns null when the file is missing, no non-null entry has Default set, or reading
        /// fails (logged). With single set, the file holds one DataSource and its Default flag is
        /// not checked.
        /// </summary>
        public static DataSource GetDefaultDataSourceConfiguration(string path, bool single)
        {
            try
            {
                string configpath = path;

                if (single)
                {
                    if (File.Exists(configpath))
                    {
                        return XMLSerializer.ReadXML<DataSource>(configpath);
                    }
                }
                else
                {
                    if (File.Exists(configpath))
                    {
                        Collection<DataSource> configurations = DataSourceManager.GetDataSourceConfigurations(path);

                        foreach (DataSource ds in configurations)
                        {
                            if (ds != null)
                                if (ds.Default == true)
                                    return ds;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now); 
            }

            return null;
        }

        public static Collection<DataSource> GetDataSourceConfigurations()
        {
            return GetDataSourceConfigurations("");
        }

        public static Collection<DataSource> GetDataSourceConfigurations(string path)
        {
            try
            {
                string configpath = "";
                // An empty path means the standard list file under the configuration folder.
                if (path != "")
                    configpath = path;
                else
                    configpath = GetDataSourceConfigurationPath();

                if (File.Exists(configpath))
                {
                    return XMLSerializer.ReadXML<Collection<DataSource>>(configpath);
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }

            // A missing file or a failed read gives a new empty collection.
            return new Collection<DataSource>();
        }

        /// <summary>
        /// The return value says setup is usable; configexist says only that a default source was
        /// found. Example: a Business install whose default entry points to a deleted folder
        /// returns false with configexist true. Pocket gives true and true, Personal_Plus_Client
        /// never sets configexist, and unlisted types give false and false.
        /// </summary>
        public static bool ApplicationConfigurationExists(out bool configexist)
        {
            try
            {
                configexist = false;
                DataSource dts = null;

                switch (ProductSettings.ProductType)
                {
                    case ProductType.Pocket:
                        configexist = true;
                        return true;

                    case ProductType.Personal_Plus:
                    case ProductType.Workgroup:
                    case ProductType.Small_Business:
                    case ProductType.Business:
                    case ProductType.Business_Infinity:
                    case ProductType.Online:
                        dts = DataSourceManager.GetDataSourceConfiguration();
                        if (dts != null)
                        {
                            configexist = true;
                            // A null Path passes this test, then fails Directory.Exists, so it
                            // also returns false.
                            if (dts.Path != "")
                            {
                                if (Directory.Exists(dts.Path))
                                {
                                    return true;
                                }
                            }
                        }

                        return false;
                    case ProductType.Personal_Plus_Client:
                        dts = DataSourceManager.GetDataSourceConfiguration();

                        // A client has no local data folder; it needs only a default entry with
                        // host, IP and port filled in.
                        if (dts != null && dts.Host != "" && dts.IP != "" && dts.Port != "")
                        {
                            return true;
                        }

                        return false;
                }

                
            }
            catch
            {
                // The out parameter has to be assigned on every path, including after an
                // exception.
                configexist = false;
            }         

            return false;
        }

        /// <summary>
        /// Copies the default source's login into a new DataHostAuthentication and decrypts the
        /// password; IP and Path are not copied. Returns null when there is no default source or
        /// something fails (logged).
        /// </summary>
        public static DataHostAuthentication GetDataHostAuthentication()
        {
            try
            {
                DataSource ds = DataSourceManager.GetDataSourceConfiguration();

                if (ds != null)
                {
                    DataHostAuthentication auth = new DataHostAuthentication();
                    auth.Host = ds.Host;
                    auth.Username = ds.Username;
                    auth.Password = SuperCryptor.Decrypt(ds.Password, "<datasource-key>");
                    auth.Database = ds.Database;
                    auth.Port = ds.Port;
                    return auth;
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }

            return null;
        }

        /// <summary>
        /// Returns the default source's Path, or an empty string when there is none or reading
        /// fails; GetDataSourceConfiguration(true) builds on this.
        /// </summary>
        public static string GetDataFolderPath()
        {
            try
            {
                DataSource ds = DataSourceManager.GetDataSourceConfiguration();

                if (ds != null)
                    return ds.Path;

            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }

            return "";
        }
    }
}

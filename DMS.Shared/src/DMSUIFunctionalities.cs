using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
    /// <summary>
    /// Class to hold DMS UI functionalities
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ECC11C63-C6E6-432D-815E-277CF17DEE6E")]
    [ComVisible(false)]
    [Serializable]
    public class DMSUIFunctionalities
    {
        /// <summary>
        /// Current User
        /// </summary>
        private IUser _current_user;

        /// <summary>
        /// Current User
        /// </summary>
        public IUser CurrentUser
        {
            get { return _current_user; }
            private set { _current_user = value; }
        }

        /// <summary>
        /// Current Host
        /// </summary>
        private IDataHost _current_host;

        /// <summary>
        /// Current Host
        /// </summary>
        public IDataHost CurrentHost
        {
            get { return _current_host; }
            private set { _current_host = value; }
        }

        /// <summary>
        /// Current Managers
        /// </summary>
        private Hashtable _managers;

        /// <summary>
        /// Current Managers
        /// </summary>
        public Hashtable Managers
        {
            get { return _managers; }
            private set { _managers = value; }
        }

        /// <summary>
        /// CurrentDataSource
        /// </summary>
        private DataSource _current_data_source;

        /// <summary>
        /// CurrentDataSource
        /// </summary>
        public DataSource CurrentDataSource
        {
            get { return _current_data_source; }
            private set { _current_data_source = value; }
        }

        /// <summary>
        /// CurrentPlugins
        /// </summary>
        private Collection<IPlugin> _current_plugins;

        /// <summary>
        /// CurrentPlugins
        /// </summary>
        public Collection<IPlugin> CurrentPlugins
        {
            get { return _current_plugins; }
            private set { _current_plugins = value; }
        }

        /// <summary>
        /// Global absolute paths
        /// </summary>
        private IGlobalPaths _global_paths;

        /// <summary>
        /// Global absolute paths
        /// </summary>
        public IGlobalPaths GlobalPaths
        {
            get { return _global_paths; }
            private set { _global_paths = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="datasource">Current IDataSource</param>
        /// <param name="datahost">Current IDataHost</param>
        /// <param name="plugins">Current Plugins</param>
        /// <param name="user">Current IUser</param>
        /// <param name="managers">Current Managers</param>
        /// <param name="paths">GlobalPaths</param>
        public DMSUIFunctionalities
            (
            DataSource datasource,
            IDataHost datahost,
            Collection<IPlugin> plugins,
            IUser user,
            Hashtable managers,
            IGlobalPaths paths
            )
        {
            // All references are stored as given; none is checked for null.
            CurrentDataSource = datasource;
            CurrentHost = datahost;
            CurrentPlugins = plugins;
            CurrentUser = user;
            Managers = managers;
            GlobalPaths = paths;
        }

        /// <summary>
        /// Return a class by passing Type
        /// </summary>
        /// <param name="mtype">Type</param>
        /// <returns>Object</returns>
        public Object GetManager(Type mtype)
        {
            // Managers are keyed by the type's full name string, for example "DMS.Shared.Volume";
            // an unknown type gives null.
            return Managers[mtype.ToString()];
        }

        /// <summary>
        /// Return a class by passing Type
        /// </summary>
        /// <param name="type">Type</param>
        /// <typeparam name="T">Class</typeparam>
        /// <returns>T</returns>
        public T GetManager<T>(string type)
        {
            // The key is used as given; a missing key gives null, which the cast to a value type T
            // cannot unbox, and a wrong stored type throws on the cast.
            return (T)Managers[type];
        }
    }
}

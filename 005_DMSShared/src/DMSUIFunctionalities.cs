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
        private IUser gt;

        /// <summary>
        /// Current User
        /// </summary>
        public IUser CurrentUser
        {
            get { return gt; }
            private set { gt = value; }
        }

        /// <summary>
        /// Current Host
        /// </summary>
        private IDataHost gu;

        /// <summary>
        /// Current Host
        /// </summary>
        public IDataHost CurrentHost
        {
            get { return gu; }
            private set { gu = value; }
        }

        /// <summary>
        /// Current Managers
        /// </summary>
        private Hashtable gv;

        /// <summary>
        /// Current Managers
        /// </summary>
        public Hashtable Managers
        {
            get { return gv; }
            private set { gv = value; }
        }

        /// <summary>
        /// CurrentDataSource
        /// </summary>
        private DataSource gw;

        /// <summary>
        /// CurrentDataSource
        /// </summary>
        public DataSource CurrentDataSource
        {
            get { return gw; }
            private set { gw = value; }
        }

        /// <summary>
        /// CurrentPlugins
        /// </summary>
        private Collection<IPlugin> gx;

        /// <summary>
        /// CurrentPlugins
        /// </summary>
        public Collection<IPlugin> CurrentPlugins
        {
            get { return gx; }
            private set { gx = value; }
        }

        /// <summary>
        /// Global absolute paths
        /// </summary>
        private IGlobalPaths gy;

        /// <summary>
        /// Global absolute paths
        /// </summary>
        public IGlobalPaths GlobalPaths
        {
            get { return gy; }
            private set { gy = value; }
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
            return Managers[mtype.ToString()] as Object;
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

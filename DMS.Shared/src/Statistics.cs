/*
 * A bag of on/off flags, one per kind of item, plus a list of cabinet IDs, with no logic of its
 * own.
 */
#region

using System;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

#endregion

namespace DMS.Shared
{
    [ComVisible(false)]
    [Guid("C2437C68-EFC7-4B8C-A7B7-D2F95305E11E")]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class Statistics
    {
        #region Public Fields
        
        /// <summary>
        /// This is a public field rather than a property, so code that reflects only over
        /// properties will not see it.
        /// </summary>
        public bool AddShared;
        
        #endregion
        
        #region Public Properties

        public bool AddCabinets { get; set; }

        public bool AddDocuments { get; set; }

        public bool AddUsers { get; set; }

        public bool AddGroups { get; set; }

        public bool AddReminders { get; set; }

        public bool AddSets { get; set; }

        public bool AddFields { get; set; }

        public bool AddList { get; set; }

        public bool AddIntrays { get; set; }

        public bool AddIndexed { get; set; }

        public bool AddForwarded { get; set; }
        

        /// <summary>
        /// Not initialized here, so it is null until assigned.
        /// </summary>
        public Collection<int> CabinetIDs { get; set; }

        #endregion
    }
}

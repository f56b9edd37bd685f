using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Class to hold contain list
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7D155FA0-0E64-4766-9A04-B2148D6A91E3")]
    [ComVisible(false)]
    [Serializable]
    public class IntelligentList
    {
        /// <summary>
        /// Data Type
        /// </summary>
        private DMSDataType gn;

        /// <summary>
        /// Data Type
        /// </summary>
        public DMSDataType DataType
        {
            get { return gn; }
            set { gn = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="containslist">Contains list</param>
        /// <param name="datatype">Datatype</param>
        public IntelligentList(string containslist, DMSDataType datatype)
        {
            // No check is made on either value; a null list makes ToString return null.
            this.DataType = datatype;
            this.ContainsList = containslist;
        }
        /// <summary>
        /// Contains list
        /// </summary>
        private string go;

        /// <summary>
        /// Contains list
        /// </summary>
        public string ContainsList
        {
            get { return go; }
            set { go = value; }
        }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // The list text itself is shown wherever this object is displayed, for example in a
            // combo box.
            return ContainsList;
        }
    }
}

/*
 * Event data carrying one untyped object, BigView, which is fixed at construction because its
 * setter is private.
 */
#region

using System;
using System.Runtime.InteropServices;

#endregion

namespace DMS.Shared
{
   
    [Serializable]
    [Guid("EC070A32-E91D-4ECC-BD44-6034DE1577B5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public class AquireImageEventArgs : EventArgs
    {
        #region Constructor
        public AquireImageEventArgs(object bigview)
        {
            BigView = bigview;
        }
        #endregion
        #region PUblic Properties
        public object BigView {get;private set;}


        #endregion
    }
}

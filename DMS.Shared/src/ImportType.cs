namespace DMS.Shared
{
    /// <remarks/>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum ImportType {

        /// <remarks/>
        DMS4,

        /// <remarks/>
        DMS5,
    }
}

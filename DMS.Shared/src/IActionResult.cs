using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    #region ActionResult

    /// <summary>
    /// Returns the status of any action performed on any entity of the Application;
    /// </summary>
    [GuidAttribute("F22C75F9-4BF1-4810-B4BA-85E3B6BE814A")]
    [ComVisibleAttribute(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IActionResult
    {
        /// <summary>
        /// The exception that was caught, when Result is Exception.
        /// </summary>
        Exception Exception { get; }

        /// <summary>
        /// Callers branch on this value, for example to log on Exception or to proceed on Success.
        /// </summary>
        ResultType Result { get; }

        /// <summary>
        /// A return type of an action
        /// </summary>
        object ReturnObject { get; }
        /// <summary>
        /// Result one is this structure's status in a string representation.
        /// BE warned though that ToString() outputs a method and not method like 
        /// all other properties because its outputs can vary depeding on the status
        /// of the result
        /// </summary>
        string ToString();
    }

    #endregion
}

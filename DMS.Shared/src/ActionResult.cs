/*
 * Wraps the outcome of an operation as a result kind, an optional returned object and an optional
 * exception. All three are set only through a constructor, since the setters are private. ToString
 * reports just the result kind.
 */
#region
using System.Runtime.InteropServices;
#endregion

namespace DMS.Shared
{
    [ComVisible(true)]
    [Guid("FAF8990A-6523-4973-A0F0-3CB8B71EEDF9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ActionResult : IActionResult
    {
        #region Constructors

        public ActionResult(ResultType resulttype)
        {
            Result = resulttype;
        }

        /// <summary>
        /// Chains to the one-argument constructor, so Result is assigned twice with the same value
        /// before ReturnObject is set.
        /// </summary>
        public ActionResult(object returnobject, ResultType resulttype) : this(resulttype)
        {
            Result = resulttype;
            ReturnObject = returnobject;
        }

        /// <summary>
        /// Unlike the two-argument form this does not chain; it sets all three properties directly.
        /// </summary>
        public ActionResult(object returnobject, ResultType resulttype, System.Exception exception)
        {
            Result = resulttype;
            ReturnObject = returnobject;
            Exception = exception;
        }

        #endregion

        #region Properties

        public object ReturnObject { get; private set; }

        public ResultType Result { get; private set; }

        public System.Exception Exception { get; private set; }

        #endregion

        #region IActionResult implementations

        /// <summary>
        /// Only the result kind's name is printed; the returned object and exception are left out.
        /// </summary>
        public override string ToString()
        {
            return Result.ToString();
        }

        #endregion
    }
}

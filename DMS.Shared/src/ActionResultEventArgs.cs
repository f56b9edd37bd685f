/*
 * Carries an ActionResult as an event's payload. Handlers read it through the ActionResult
 * property, which the constructor sets and which stays writable afterward.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
    [Guid("72137626-AB33-42A8-AFE8-C9D82DBB6E58")]
	public class ActionResultEventArgs : EventArgs
    {
        private ActionResult _actionresult;

        public ActionResult ActionResult
        {
            get { return this._actionresult; }
            set { this._actionresult = value; }
        }

        public ActionResultEventArgs(ActionResult actionresult)
        {
            this.ActionResult = actionresult;
        }
    }

}

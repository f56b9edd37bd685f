/*
 * Implements the ICommonDialog save, search and forward entry points by passing each call straight
 * to the matching static Globus method, sometimes after filling in default arguments. The class
 * holds no state, so its overloads can be called in any order and on any instance.
 */
using DMS.Forms;
using DMS.Shared;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace DMS.Forms.Helper
{
    public class CommonDialogManager : ICommonDialog
    {
        #region Interface... methods

        public void LaunchSave(ICabinet cabinet, Form caller, string imagefilename, Collection<IAttachment> otherfilenames, bool deletefiles)
        {
            Globus.LaunchSave(cabinet, caller,imagefilename, otherfilenames,deletefiles);
        }

        public void LaunchSave(Form caller, string imagefilename, Collection<IAttachment> otherfilenames, bool deletefiles)
        {
            Globus.LaunchSave(caller, imagefilename, otherfilenames, deletefiles);
        }

        public void LaunchSave(Form caller, string filename, bool deletefile)
        {
            // Callers without attachments get a new empty collection rather than null, so this
            // overload never passes a null attachment list to Globus.
            Globus.LaunchSave(caller, filename, new Collection<IAttachment>(),deletefile);
        }

        public void LaunchSave(Form caller, string filename)
        {
            Globus.LaunchSave(caller, filename, false);
        }

        public void LaunchSave(Form caller)
        {
            // Nothing is preselected here: an empty filename and false for deletion are handed on.
            Globus.LaunchSave(caller, "", false);
        }

        public void LaunchSearch(Form caller, int cabinetid)
        {
            Globus.LaunchSearch(caller, cabinetid);
        }

        public void LaunchSearch(Form caller, ICabinet cabinet)
        {
            Globus.LaunchSearch(caller, cabinet);
        }

        public void LaunchSearch(Form caller)
        {
            Globus.LaunchSearch(caller);
        }

        public void LaunchForward(Form caller)
        {
            // An empty filename forwards with no file attached, matching the one-argument save and
            // search overloads.
            Globus.LaunchForward(caller,"");
        }

        public void LaunchForward(Form caller, string filename)
        {
            Globus.LaunchForward(caller, filename);
        }

        #endregion Interface... methods
    }
}

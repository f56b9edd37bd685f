/*
 * Carries the content of a message dialog: title, message text, labels for the OK, Yes, No and
 * Cancel buttons, a response type and a show-again flag. All of these are fixed at construction.
 * DialogResult is the only settable member, so a handler can record the user's choice on the same
 * object for the raiser to read back.
 */
#region

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace DMS.Shared
{
    [ComVisible(false)]
    [Guid("15C22DAF-16C1-495A-A2D6-10A6DDA71D29")]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class MessageEventArgs : EventArgs
    {
        #region Private Fields

        /// <summary>
        /// Backing fields for the read-only properties below; they are assigned only in the
        /// constructor.
        /// </summary>
        private string _title;
        private string _message;
        private string _ok_text;
        private string _yes_text;
        private string _no_text;
        private string _cancel_text;
        private MessageResponseType _message_response_type;

        #endregion

        #region Properties

        public string Title
        {
            get { return _title; }
        }

        public string Message
        {
            get { return _message; }
        }

        public string OKText
        {
            get { return _ok_text; }
        }

        public string NoText
        {
            get { return _no_text; }
        }

        public string YesText
        {
            get { return _yes_text; }
        }

        public string CancelText
        {
            get { return _cancel_text; }
        }

        /// <summary>
        /// Has a private setter, so like the field-backed properties it cannot change after
        /// construction.
        /// </summary>
        public bool ShowDontShow { get; private set; }

        /// <summary>
        /// Holds the enum default, DialogResult.None, until a handler assigns it.
        /// </summary>
        public DialogResult DialogResult { get; set; }

        public MessageResponseType MessageResposeType
        {
            get { return _message_response_type; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Each argument is stored as given with no checks, so null labels stay null.
        /// </summary>
        public MessageEventArgs(string title,
                                string message,
                                string oktext,
                                string yestext,
                                string notext,
                                string canceltext,
                                MessageResponseType messageresposetype,
                                bool showdontshow)
        {
            _title = title;
            _message = message;
            _ok_text = oktext;
            _yes_text = yestext;
            _no_text = notext;
            _cancel_text = canceltext;
            _message_response_type = messageresposetype;
            ShowDontShow = showdontshow;
        }

        #endregion
    }
}

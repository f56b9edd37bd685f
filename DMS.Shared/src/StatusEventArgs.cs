/*
 * Event data for status reports: a number, a text and an arbitrary payload, all fixed once
 * constructed because the setters are private.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Guid("3646D263-4287-4EAB-B42E-731986B28BC9"),
     ComVisible(false), Serializable,
     ClassInterface(ClassInterfaceType.None)]
    public class StatusEventArgs : EventArgs
    {
        private int _value;
        private string _text;
        private object _data;

        /// <summary>
        /// The payload is stored by reference, so handlers share the object the raiser passed.
        /// </summary>
        public StatusEventArgs(int value, string text, object data)
        {
            Value = value;
            Text = text;
            Data = data;
        }

        public int Value
        {
            get { return _value; }
            private set { _value = value; }
        }

        public string Text
        {
            get { return _text; }
            private set { _text = value; }
        }

        public object Data
        {
            get { return _data; }
            private set { _data = value; }
        }
    }
}

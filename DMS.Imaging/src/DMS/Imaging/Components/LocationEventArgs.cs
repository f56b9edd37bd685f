/*
 * Event data carrying a location's text and index. The constructor sets both once, and consumers
 * can only read them because the setters are private.
 */
using System;

namespace DMS.Imaging.Components
{
    public class LocationEventArgs : System.EventArgs
    {
        private string _lc_txt;
        private int _lc_index;
        /// <summary>
        /// No check is made here, so null text or a negative index is stored as given.
        /// </summary>
        public LocationEventArgs(string text, int index)
        {
            LocationIndex = index;
            LocationText = text;
        }
        public string LocationText
        {
            get { return _lc_txt; }
            private set { _lc_txt = value; }
        }
        public int LocationIndex
        {
            get { return _lc_index; }
            private set { _lc_index = value; }
        }
    }
}

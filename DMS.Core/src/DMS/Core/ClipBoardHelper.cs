using System.Windows.Forms;

namespace DMS.Core
{
    public static class ClipBoardHelper
    {
        /// <summary>
        /// The clipboard's text, or "" when it holds none or cannot be read.
        /// </summary>
        public static string GetText()
        {
            try
            {
                return Clipboard.ContainsText() ? Clipboard.GetText() : "";
            }
            catch
            {
                return "";
            }
        }
    }
}

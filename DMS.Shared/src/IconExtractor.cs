/*
 * Looks up the icon Windows shows for a file extension by following keys under HKEY_CLASSES_ROOT.
 * It goes from the extension key to the program identifier in its default value, then to that
 * key's DefaultIcon value, which names an icon file and an optional index after the last comma.
 * The file and index are passed to the shell's ExtractAssociatedIcon, and a nonzero handle becomes
 * an Icon. A missing key or empty value yields null. An exception shows a message box and then
 * also yields null.
 */
#region

using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

#endregion

namespace DMS.Shared
{
    [ComVisible(false)]
    [Guid("925D5D14-AC58-415D-8084-7A1F279F2534")]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class IconExtractor
    {
        #region Interop Methods

        /// <summary>
        /// The index is passed by reference, so the shell call can update it.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern IntPtr ExtractAssociatedIcon(IntPtr hinst, string file, ref int index);

        #endregion

        #region Public functions

        public static Icon FindAssocIcon(string extension)
        {
            try
            {
                // The extension is used directly as a key name, so it is expected in registry form
                // with a leading dot, such as .txt.
                var extKey = Registry.ClassesRoot.OpenSubKey(extension);
                if (extKey != null)
                {
                    var extValue = (string) extKey.GetValue("");
                    if (extValue != null && extValue != string.Empty)
                    {
                        extKey = Registry.ClassesRoot.OpenSubKey(extValue);
                        if (extKey != null)
                        {
                            extKey = extKey.OpenSubKey("DefaultIcon");
                            if (extKey != null)
                            {
                                extValue = (string) extKey.GetValue("");
                                if (extValue != null && extValue != string.Empty)
                                {
                                    string file1;
                                    var index1 = -1;
                                    // For example app.exe,2 gives file app.exe and index 2. With
                                    // no comma, or a comma at position 0, the whole value is the
                                    // file and the index stays -1; a trailing comma also leaves
                                    // -1. A non-numeric index throws and is caught below.
                                    var commaIndex = extValue.LastIndexOf(',');
                                    if (commaIndex > 0)
                                    {
                                        file1 = extValue.Substring(0, commaIndex);
                                        if (commaIndex < extValue.Length - 1)
                                        {
                                            index1 = Convert.ToInt32(extValue.Substring(commaIndex + 1));
                                        }
                                    }
                                    else
                                        file1 = extValue;

                                    // The instance handle passed to the shell comes from the first
                                    // module of the calling assembly.
                                    var modules = Assembly.GetCallingAssembly().GetModules();

                                    var hIcon = ExtractAssociatedIcon(Marshal.GetHINSTANCE(modules[0]), file1, ref index1);

                                    
                                    if (hIcon != IntPtr.Zero)
                                    {
                                        return Icon.FromHandle(hIcon);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of being thrown, and control falls through
                // to return null.
                MessageBox.Show(ex.Message + "\n" + ex.InnerException);
            }
            return null;
}
#endregion
}
}

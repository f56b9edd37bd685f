/*
 * Declares application state services: showing a status form, optionally with an owner, and
 * closing it by passing back that Form; logging in to and out of the database; showing coded
 * messages; header panel setup; and terminating the application.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IStateManager.
	/// </summary>
	/// 
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("E86192B8-2CEA-4C17-81F5-C5747F448B60")]
    [ComVisible(false)]
    public interface IStateManager
    {
        Form ShowStatus(string message, Form owner);
        Form ShowStatus(string message);
        void CloseStatus(Form status);
        int LoggedInIndex { get; }
        /// <summary>
        /// loggedin is passed by reference, so the implementation can write a value back as well as
        /// return a bool.
        /// </summary>
        bool LogInToDB(ref bool loggedin);
        void LogOutOfDB(int i);
        bool ShowMessage(string msgcode);
        bool ShowTitlePanel { get; }
        void TerminateApplication();
        void SetupHeaderPanel(Form form, object _hdp_header);
    }
}

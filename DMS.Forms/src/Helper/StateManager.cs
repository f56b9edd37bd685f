/*
 * Implements IStateManager by forwarding each member unchanged to the matching static member of
 * Globus, so callers reach login, status, message and header panel functions through an interface.
 * The class keeps no state of its own.
 */
using System.Windows.Forms;

using DMS.Shared;
using DMS.Components;


namespace DMS.Forms.Helper
{
	public class StateManager : IStateManager
	{
		#region IStateManager Members

		public int LoggedInIndex
		{
			get
			{
				return Globus.LoggedInIndex;
			}
		}

		/// <summary>
		/// The flag is passed by reference, so Globus can update the caller's variable as well as
		/// return a result.
		/// </summary>
		public bool LogInToDB(ref bool loggedin)
		{
			return Globus.LogInToDB(ref loggedin);
		}

		public void LogOutOfDB(int i)
		{
			Globus.LogOutOfDB(i);
		}

		public Form ShowStatus(string message, Form owner, System.Drawing.Image image)
		{
			return Globus.ShowStatus(message, owner, image);
		}

		public Form ShowStatus(string message, Form owner)
		{
			return Globus.ShowStatus(message, owner);
		}

		public Form ShowStatus(string message)
		{
			return Globus.ShowStatus(message);
		}

		public void CloseStatus(Form status)
		{
			Globus.CloseStatus(status);
		}

		public void TerminateApplication()
		{
			Globus.TerminateApplication();
		}

		public bool ShowMessage(string msgcode)
		{
			return Globus.ShowMessage(msgcode);
		}

		public bool ShowTitlePanel
		{
			get
			{
				return Globus.ShowTitlePanel;
			}
		}

		/// <summary>
		/// This overload casts its argument to HeaderPanel, so any other type throws
		/// InvalidCastException.
		/// </summary>
		public void SetupHeaderPanel(Form form, object _hdp_header)
		{
			SetupHeaderPanel(form, (HeaderPanel)_hdp_header);
		}

		public void SetupHeaderPanel(Form form, HeaderPanel _hdp_header)
		{
			Globus.SetupHeaderPanel(form, _hdp_header);
		}
		#endregion
	}
}

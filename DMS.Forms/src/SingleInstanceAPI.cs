using System;
using System.Windows.Forms;

namespace DMS.Forms
{
	/// <summary>Brings a window of this program to the front, restoring it first if it is minimised.</summary>
	public static class SingleInstanceAPI
	{
		public static void ShowToFront(IntPtr handle, FormWindowState state)
		{
			Form form = Control.FromHandle(handle) as Form;
			if (form == null) return;
			if (state == FormWindowState.Minimized) form.WindowState = FormWindowState.Normal;
			form.Show();
			form.Activate();
			form.BringToFront();
		}
	}
}

using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DMS.Forms
{
	/// <summary>
	/// Keeps one copy of the program running. The first copy holds a loopback port (a named mutex is not shared
	/// between processes under Mono) and listens on it; a later copy finds the port taken, knocks on it and quits,
	/// and the first copy hands WM_SHOWFIRSTINSTANCE to the WndProc of its open windows, where the main window
	/// shows itself.
	/// </summary>
	public static class SingleInstance
	{
		public const int WM_SHOWFIRSTINSTANCE = 0x8000 + 0x0D35;
		private const int Port = 47135;
		private static TcpListener _listener;

		/// <summary>True for the first copy, which then listens for later ones.</summary>
		public static bool Start()
		{
			try
			{
				_listener = new TcpListener(IPAddress.Loopback, Port);
				_listener.Start();
			}
			catch (SocketException)
			{
				_listener = null;
				return false;
			}
			new Thread(Listen) { IsBackground = true, Name = "SingleInstance" }.Start();
			return true;
		}

		public static void Stop()
		{
			if (_listener != null) _listener.Stop();
			_listener = null;
		}

		/// <summary>Called by a later copy: asks the first copy to show itself.</summary>
		public static void ShowFirstInstance()
		{
			try { using (var client = new TcpClient()) client.Connect(IPAddress.Loopback, Port); }
			catch (SocketException) { }
		}

		private static void Listen()
		{
			try
			{
				while (true)
				{
					_listener.AcceptTcpClient().Close();
					Form first = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
					if (first != null && first.IsHandleCreated) first.BeginInvoke((MethodInvoker)PostShowFirstInstance);
				}
			}
			// Stop() closes the listener, which ends the wait
			catch (System.Exception) { }
		}

		private static void PostShowFirstInstance()
		{
			MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
				wndProc.Invoke(form, new object[] { Message.Create(form.Handle, WM_SHOWFIRSTINSTANCE, System.IntPtr.Zero, System.IntPtr.Zero) });
		}
	}
}

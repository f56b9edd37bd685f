/*
 * Declares an information-bar contract whose settings are write-only; callers set them, then start
 * and stop the bar with Run and Stop.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Defines the interface for a Managed InfoBar.
	/// </summary>

	[ComVisible(false)][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	[Guid("4D64812A-D833-4319-AB42-6A0AFAB8048D")]
	public interface InformationPanel
	{
		string HeaderText
		{
			set;
		}

		Panel PanelWindow
		{
			set;
		}

		bool TimeOut
		{
			set;
		}

		bool TimeOutLimit
		{
			set;
		}

		/// <summary>
		/// The only member a caller can read back.
		/// </summary>
		bool IsShowing
		{
			get;
		}
		
		void Run();

		void Stop();
	}
}

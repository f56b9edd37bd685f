using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Forms
{
	/// <summary>
	/// Reads the keyboard at start-up, before any window exists: whether a start-up key (F9, F10, F12, Ctrl) is held
	/// down, and the lock keys. Windows asks user32; elsewhere the X server's key map is read.
	/// </summary>
	public static class Keyboard
	{
		[DllImport("user32")] private static extern short GetAsyncKeyState(Keys key);
		[DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
		[DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
		[DllImport("libX11")] private static extern int XQueryKeymap(IntPtr display, byte[] keys);
		[DllImport("libX11")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

		/// <summary>True while the key (a function key or Control) is held down.</summary>
		public static bool GetDepressedKey(Keys key)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				return (GetAsyncKeyState(key == Keys.Control ? Keys.ControlKey : key) & 0x8000) != 0;
			IntPtr display = XOpenDisplay(IntPtr.Zero);
			if (display == IntPtr.Zero) return false;
			byte[] keys = new byte[32];
			XQueryKeymap(display, keys);
			// X key symbols: Control_L, Control_R; F1 is 0xFFBE and the function keys follow it
			int[] symbols = key == Keys.Control ? new[] { 0xFFE3, 0xFFE4 } : new[] { 0xFFBE + (key - Keys.F1) };
			bool down = false;
			foreach (int symbol in symbols)
			{
				int code = XKeysymToKeycode(display, (IntPtr)symbol);
				down |= code != 0 && (keys[code / 8] & (1 << (code % 8))) != 0;
			}
			XCloseDisplay(display);
			return down;
		}

		public static bool NumLockOn { get { return Control.IsKeyLocked(Keys.NumLock); } }
		public static bool ScrollLockOn { get { return Control.IsKeyLocked(Keys.Scroll); } }
		public static bool CapsLockOn { get { return Control.IsKeyLocked(Keys.CapsLock); } }
	}
}

/*
 * Declares native Windows and C runtime functions for other code to call directly. ShellExecute
 * takes platform-native strings, with SW_SHOWNORMAL as its show command, and Sleep blocks the
 * calling thread.
 */
using System;
using System.Runtime.InteropServices;

namespace ConfCenter
{
	public static class UnmanagedUtils
	{
		public static class ShowCommands
		{
			public const int SW_SHOWNORMAL = 1;
		}

	    [DllImport("shell32.dll", EntryPoint = "ShellExecute", CharSet = CharSet.Auto)]
	    public static extern int ShellExecute(IntPtr hwnd,
	        [MarshalAs(UnmanagedType.LPTStr)] string op,
	        [MarshalAs(UnmanagedType.LPTStr)] string file,
	        [MarshalAs(UnmanagedType.LPTStr)] string parms,
	        [MarshalAs(UnmanagedType.LPTStr)] string dir,
	        int showCmd);

		[DllImport("kernel32.dll", EntryPoint = "Sleep", CharSet = CharSet.Auto)]
		public static extern int Sleep(uint ms);

		/// <summary>
		/// atof returns 0.0 when no number can be read.
		/// </summary>
		[DllImport("msvcrt.dll", EntryPoint = "atof")]
		public static extern double atof(string val);
	}
}

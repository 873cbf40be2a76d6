/*
 * Switches the screen cursor between the system wait cursor and no cursor through direct coredll
 * calls, reached through one static method.
 */
using System.Runtime.InteropServices;

namespace WELBETOR
{
	/// <summary>
	/// Displays a standard notifier for long-making operations.
	/// </summary>
	public class WaitCursor
	{
		/// <summary>
		/// Private so the class is never instantiated; callers use the static Show.
		/// </summary>
		private WaitCursor()
		{
		}

		public static void Show(bool value)
		{
			// False passes handle 0 to SetCursor, which removes the cursor rather than restoring
			// any earlier one.
			WaitCursor.WinApi.SetCursor(value ? WaitCursor.WinApi.LoadCursor(0, WaitCursor.WinApi.IDC_WAIT) : 0);
		}

		private class WinApi
		{
			public const int IDC_WAIT = 32514;

			[DllImport("coredll.dll", EntryPoint="LoadCursor")]
			public static extern int LoadCursor(int hInstance, int nCursorID);
			[DllImport("coredll.dll", EntryPoint="SetCursor")]
			public static extern int SetCursor(int hCursor);
		}
	}
}

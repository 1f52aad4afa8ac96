using System;
using System.Runtime.InteropServices;

namespace Photo_Play
{
	/// <summary>
	/// user32 calls that let the borderless forms be dragged from their client area.
	/// </summary>
	internal static class NativeMethods
	{
		[DllImport("user32.dll")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		internal static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		[DllImport("user32.dll")]
		internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
	}
}

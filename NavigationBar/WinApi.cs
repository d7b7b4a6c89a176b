/*
 * Declares the user32 functions the bar calls through P/Invoke. EnumWindows walks the top-level
 * windows through a callback, and the others read a window's title, property, visibility and
 * placement, or post it a message, bring it to the front, maximize it or restore it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace NavigationBar
{
    /// <summary>
    /// The user32 functions that the bar uses to find and drive the tagged windows.
    /// </summary>
    public static class WinApi
    {
        public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential)]
        public struct WINDOWPLACEMENT
        {
            /// <summary>
            /// Win32 expects length to be set to this struct's marshalled size before
            /// GetWindowPlacement; showCmd then holds the show state, 3 when the window is
            /// maximized.
            /// </summary>
            public int length;
            public int flags;
            public int showCmd;
            public Point ptMinPosition;
            public Point ptMaxPosition;
            /// <summary>
            /// Marshalled as a RECT, so Width and Height receive right and bottom, not sizes.
            /// </summary>
            public Rectangle rcNormalPosition;
        }

        [DllImport("user32.dll")]
        public static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll")]
        public static extern IntPtr GetProp(IntPtr hWnd, string lpString);

        [DllImport("user32.dll")]
        public static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool GetWindowPlacement(IntPtr hWnd, ref WINDOWPLACEMENT lpwndpl);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}

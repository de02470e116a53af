// Stands in for the host's hand on the Windows desktop: sets what the native desktop stand-in
// (native/desktop.c, libquarerodesktop.so, which src/ reaches as user32.dll and gdi32.dll) reports
// as the focused window and its title, the cursor's screen position and the screen's pixels.
using System;
using System.Runtime.InteropServices;

namespace QuareroHost
{
    public static class Desktop
    {
        private const string Library = "libquarerodesktop.so";

        [DllImport(Library)]
        private static extern void desktop_set_foreground(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string title);

        [DllImport(Library)]
        private static extern void desktop_set_cursor(int x, int y);

        [DllImport(Library)]
        private static extern void desktop_set_screen(int width, int height, uint[] argb);

        /// <summary>Makes handle the focused window, titled title.</summary>
        public static void SetForegroundWindow(IntPtr handle, string title)
        {
            desktop_set_foreground(handle, title ?? string.Empty);
        }

        /// <summary>Puts the cursor at screen point (x, y), y downward.</summary>
        public static void SetCursorPos(int x, int y)
        {
            desktop_set_cursor(x, y);
        }

        /// <summary>Sets the screen's pixels: argb holds width × height 0xAARRGGBB values, row-major, top row first.</summary>
        public static void SetScreen(int width, int height, uint[] argb)
        {
            if (argb == null || argb.Length < width * height)
                throw new ArgumentException("argb must hold width * height pixels", nameof(argb));
            desktop_set_screen(width, height, argb);
        }
    }
}

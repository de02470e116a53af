/*
 * Copies a width by height rectangle of the screen, starting at srcX, srcY in screen coordinates,
 * into a System.Drawing bitmap through Win32 GDI calls. It draws into a memory device context that
 * holds a compatible bitmap, wraps that bitmap, then releases each of the three handles it
 * created.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

public class ScreenCapture
{
	[DllImport("user32.dll")]
	private static extern IntPtr GetDC(IntPtr hwnd);

	[DllImport("user32.dll")]
	private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

	[DllImport("gdi32.dll")]
	private static extern IntPtr CreateCompatibleDC(IntPtr hdc);

	[DllImport("gdi32.dll")]
	private static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int width, int height);

	[DllImport("gdi32.dll")]
	private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

	[DllImport("gdi32.dll")]
	private static extern int DeleteDC(IntPtr hdc);

	[DllImport("gdi32.dll")]
	private static extern int DeleteObject(IntPtr hObject);
	
	[DllImport("dxgi.dll")]
	private static extern int CreateDXGIFactory(ref Guid riid, out IntPtr ppFactory);

	/// <summary>
	/// Raster operation that copies source pixels to the destination unchanged.
	/// </summary>
	private const int SRCCOPY = 0x00CC0020;

	[DllImport("gdi32.dll")]
	private static extern int BitBlt(IntPtr hdcDest, int xDest, int yDest, int width, int height, IntPtr hdcSrc, int xSrc, int ySrc, int rop);

	public static System.Drawing.Bitmap CaptureScreen(int width, int height, int srcX, int srcY)
	{
		// A null window handle gives a device context for the whole screen.
		IntPtr hdcSrc = GetDC(IntPtr.Zero);
		IntPtr hdcDest = CreateCompatibleDC(hdcSrc);
		IntPtr hBitmap = CreateCompatibleBitmap(hdcSrc, width, height);
		// Selecting the bitmap makes BitBlt write into it; the previous object is put back before
		// the bitmap is deleted.
		IntPtr hOld = SelectObject(hdcDest, hBitmap);
		BitBlt(hdcDest, 0, 0, width, height, hdcSrc, srcX, srcY, SRCCOPY);
		System.Drawing.Bitmap bitmap = System.Drawing.Image.FromHbitmap(hBitmap);
		SelectObject(hdcDest, hOld);
		DeleteObject(hBitmap);
		DeleteDC(hdcDest);
		ReleaseDC(IntPtr.Zero, hdcSrc);
		return bitmap;
	}
}

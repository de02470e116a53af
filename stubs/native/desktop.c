/*
 * desktop.c - a stand-in for the Windows desktop's user32.dll and gdi32.dll, as the overlay's
 * scripts (src/FocusedWindowDetector.cs, src/ImageReplicator.cs, src/ScreenCapture.cs) call them
 * through DllImport, for Linux/Mono. QuareroUI.dll.config maps both DLL names to this library.
 *
 * It exports the functions src/ calls, with their Windows signatures, and setters through which
 * the host (stubs/Desktop.cs) plays the desktop: the focused window and its title, the cursor's
 * screen position and the screen's pixels. A bitmap (HBITMAP) is a libgdiplus GpBitmap, so that
 * Mono's Image.FromHbitmap reads it.
 *
 * Built by stubs/Stubs.csproj: gcc -shared -fPIC -O2 -o libquarerodesktop.so desktop.c -ldl
 */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* ---- The desktop's state, set by the host. ---- */

static void *foreground_window;              /* the focused window's handle */
static char *foreground_title;               /* its title, UTF-8 */
static int cursor_x, cursor_y;               /* the cursor, in screen coordinates */
static int screen_width, screen_height;      /* the screen's size */
static uint32_t *screen_pixels;              /* 0xAARRGGBB, row-major, top row first */

void desktop_set_foreground(void *handle, const char *title)
{
    free(foreground_title);
    foreground_window = handle;
    foreground_title = strdup(title ? title : "");
}

void desktop_set_cursor(int x, int y)
{
    cursor_x = x;
    cursor_y = y;
}

void desktop_set_screen(int width, int height, const uint32_t *argb)
{
    size_t count = (width > 0 && height > 0) ? (size_t)width * (size_t)height : 0;
    free(screen_pixels);
    screen_pixels = NULL;
    screen_width = screen_height = 0;
    if (count == 0 || argb == NULL)
        return;
    screen_pixels = malloc(count * sizeof(uint32_t));
    if (screen_pixels == NULL)
        return;
    memcpy(screen_pixels, argb, count * sizeof(uint32_t));
    screen_width = width;
    screen_height = height;
}

/* ---- user32: the focused window and the cursor. ---- */

typedef struct { int x, y; } POINT;

void *GetForegroundWindow(void)
{
    return foreground_window;
}

/* The ANSI form (Mono marshals a StringBuilder without CharSet as UTF-8): copies at most count-1
 * bytes of the title, without splitting a character, plus a terminator; returns the bytes copied. */
int GetWindowText(void *hWnd, char *text, int count)
{
    const char *title = (hWnd == foreground_window && foreground_title) ? foreground_title : "";
    int length = (int)strlen(title);
    if (text == NULL || count <= 0)
        return 0;
    if (length > count - 1) {
        length = count - 1;
        while (length > 0 && ((unsigned char)title[length] & 0xC0) == 0x80)
            length--;                        /* back up to the start of a UTF-8 character */
    }
    memcpy(text, title, (size_t)length);
    text[length] = '\0';
    return length;
}

int GetCursorPos(POINT *point)
{
    if (point == NULL)
        return 0;
    point->x = cursor_x;
    point->y = cursor_y;
    return 1;
}

/* ---- libgdiplus, loaded at first use. ---- */

#define PIXEL_FORMAT_32BPP_ARGB 0x26200A

typedef struct {
    uint32_t GdiplusVersion;
    void *DebugEventCallback;
    int SuppressBackgroundThread;
    int SuppressExternalCodecs;
} GdiplusStartupInput;

static int (*gdip_startup)(uintptr_t *, const GdiplusStartupInput *, void *);
static int (*gdip_create_bitmap)(int, int, int, int, unsigned char *, void **);
static int (*gdip_set_pixel)(void *, int, int, uint32_t);
static int (*gdip_dispose_image)(void *);
static int (*gdip_get_width)(void *, unsigned int *);
static int (*gdip_get_height)(void *, unsigned int *);

static int load_gdiplus(void)
{
    static int loaded;
    void *lib;
    GdiplusStartupInput input = { 1, NULL, 0, 0 };
    uintptr_t token;

    if (loaded)
        return 1;
    lib = dlopen("libgdiplus.so.0", RTLD_NOW);
    if (lib == NULL)
        lib = dlopen("libgdiplus.so", RTLD_NOW);
    if (lib == NULL)
        return 0;
    gdip_startup = (int (*)(uintptr_t *, const GdiplusStartupInput *, void *))dlsym(lib, "GdiplusStartup");
    gdip_create_bitmap = (int (*)(int, int, int, int, unsigned char *, void **))dlsym(lib, "GdipCreateBitmapFromScan0");
    gdip_set_pixel = (int (*)(void *, int, int, uint32_t))dlsym(lib, "GdipBitmapSetPixel");
    gdip_dispose_image = (int (*)(void *))dlsym(lib, "GdipDisposeImage");
    gdip_get_width = (int (*)(void *, unsigned int *))dlsym(lib, "GdipGetImageWidth");
    gdip_get_height = (int (*)(void *, unsigned int *))dlsym(lib, "GdipGetImageHeight");
    if (!gdip_startup || !gdip_create_bitmap || !gdip_set_pixel || !gdip_dispose_image
        || !gdip_get_width || !gdip_get_height)
        return 0;
    /* System.Drawing starts libgdiplus too; a second start does nothing. */
    if (gdip_startup(&token, &input, NULL) != 0)
        return 0;
    loaded = 1;
    return 1;
}

/* ---- user32/gdi32: device contexts and bitmaps. ---- */

typedef struct {
    int is_screen;                           /* from GetDC: reads the screen's pixels */
    void *bitmap;                            /* a memory DC's selected bitmap (a GpBitmap) */
} DC;

static DC *new_dc(int is_screen)
{
    DC *dc = calloc(1, sizeof(DC));
    if (dc != NULL)
        dc->is_screen = is_screen;
    return dc;
}

/* Any window's DC is the screen's: the desktop has no windows of its own. */
void *GetDC(void *hWnd)
{
    (void)hWnd;
    return new_dc(1);
}

int ReleaseDC(void *hWnd, void *hdc)
{
    (void)hWnd;
    free(hdc);
    return hdc != NULL;
}

void *CreateCompatibleDC(void *hdc)
{
    (void)hdc;
    return new_dc(0);
}

int DeleteDC(void *hdc)
{
    free(hdc);
    return hdc != NULL;
}

/* A width x height 32bpp ARGB libgdiplus bitmap, all pixels 0 (transparent black). */
void *CreateCompatibleBitmap(void *hdc, int width, int height)
{
    void *bitmap = NULL;
    (void)hdc;
    if (width <= 0 || height <= 0 || !load_gdiplus())
        return NULL;
    if (gdip_create_bitmap(width, height, 0, PIXEL_FORMAT_32BPP_ARGB, NULL, &bitmap) != 0)
        return NULL;
    return bitmap;
}

/* Only bitmaps are selected; returns the bitmap the DC held before (NULL at first). */
void *SelectObject(void *hdc, void *hgdiobj)
{
    DC *dc = hdc;
    void *previous;
    if (dc == NULL)
        return NULL;
    previous = dc->bitmap;
    dc->bitmap = hgdiobj;
    return previous;
}

int DeleteObject(void *hObject)
{
    if (hObject == NULL || !load_gdiplus())
        return 0;
    return gdip_dispose_image(hObject) == 0;
}

#define SRCCOPY 0x00CC0020

/* Copies the width x height screen area at (xSrc, ySrc) into the destination DC's bitmap at
 * (xDest, yDest); screen pixels outside the screen come out 0 (transparent black). */
int BitBlt(void *hdcDest, int xDest, int yDest, int width, int height,
           void *hdcSrc, int xSrc, int ySrc, uint32_t rop)
{
    DC *dest = hdcDest, *src = hdcSrc;
    unsigned int bitmap_width = 0, bitmap_height = 0;
    int x, y;
    if (dest == NULL || dest->bitmap == NULL || src == NULL || !src->is_screen || rop != SRCCOPY)
        return 0;
    gdip_get_width(dest->bitmap, &bitmap_width);
    gdip_get_height(dest->bitmap, &bitmap_height);
    for (y = 0; y < height; y++) {
        for (x = 0; x < width; x++) {
            int sx = xSrc + x, sy = ySrc + y, dx = xDest + x, dy = yDest + y;
            uint32_t color = 0;
            if (dx < 0 || dy < 0 || dx >= (int)bitmap_width || dy >= (int)bitmap_height)
                continue;                    /* outside the bitmap */
            if (sx >= 0 && sy >= 0 && sx < screen_width && sy < screen_height)
                color = screen_pixels[(size_t)sy * screen_width + sx];
            gdip_set_pixel(dest->bitmap, dx, dy, color);
        }
    }
    return 1;
}

// Stand-in for the Unity engine's runtime services (Time, Input, Screen, Application,
// QualitySettings, Debug, Cursor, Camera, Physics2D and colliders, Texture2D, Sprite,
// ImageConversion, RectTransformUtility, Canvas, CanvasGroup). The host (QuareroHost.Host) sets
// the devices.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Clock, input, screen, log and cursor state sits behind internal setters for the host;
    /// colliders are hit-tested as axis-aligned rects over the live, active objects, and images are
    /// decoded through System.Drawing.
    /// </summary>
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode { Mouse0 = 323 }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> downThisFrame = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetKeyDown(KeyCode key) => downThisFrame.Contains(key);
    }

    public struct RefreshRate
    {
        public uint numerator, denominator;
        public double value => denominator == 0 ? 0 : (double)numerator / denominator;
    }

    public struct Resolution
    {
        public int width, height;
        public RefreshRate refreshRateRatio;
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 1920;
        public static int height { get; internal set; } = 1080;
        public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRateRatio = refreshRate };
        internal static RefreshRate refreshRate = new RefreshRate { numerator = 60000, denominator = 1001 };
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public static class Application
    {
        internal static string productName = "QuareroUI", companyName = "DefaultCompany";
        internal static string dataPathValue, persistentDataPathValue;
        internal static bool quitRequested;
        public static int targetFrameRate { get; set; } = -1;
        public static bool isFocused { get; internal set; } = true;
        /// <summary>As in Unity's Linux player: the folder beside the executable.</summary>
        public static string dataPath => dataPathValue ??
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly()?.Location ?? productName) + "_Data");
        /// <summary>As in Unity's Linux player: ~/.config/unity3d/company/product, made when asked.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = persistentDataPathValue ?? Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME") ??
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config"), "unity3d", companyName, productName);
                Directory.CreateDirectory(path);
                return path;
            }
        }
        public static void Quit() => quitRequested = true;
    }

    public static class Debug
    {
        internal static readonly List<string> logs = new List<string>();
        internal static readonly List<Exception> exceptions = new List<Exception>();
        internal static bool echo = true;
        static void Write(string text)
        {
            lock (logs) logs.Add(text);
            if (echo) Console.WriteLine(text);
        }
        public static void Log(object message) => Write(message?.ToString() ?? "Null");
        /// <summary>
        /// Stored and printed exactly as Log, with no error level, unlike Unity.
        /// </summary>
        public static void LogError(object message) => Write(message?.ToString() ?? "Null");
        public static void LogException(Exception e)
        {
            lock (logs) exceptions.Add(e);
            Console.Error.WriteLine(e);
        }
    }

    public enum CursorMode { Auto, ForceSoftware }

    public static class Cursor
    {
        internal static Texture2D current;
        /// <summary>
        /// Hotspot and mode are ignored; only the texture is kept.
        /// </summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) => current = texture;
    }

    /// <summary>The overlay's camera maps screen points to world points one to one.</summary>
    public class Camera : Behaviour
    {
        static Camera mainCamera;
        /// <summary>
        /// Unity returns the enabled camera tagged MainCamera, or null; here one camera with no
        /// game object is made on first use.
        /// </summary>
        public static Camera main => mainCamera ?? (mainCamera = new Camera());
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        internal virtual Rect WorldBox => new Rect(transform.position.x, transform.position.y, 0, 0);
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;
        internal override Rect WorldBox
        {
            get
            {
                Vector3 s = transform.lossyScale, p = transform.position;
                float w = size.x * Math.Abs(s.x), h = size.y * Math.Abs(s.y);
                return new Rect(p.x + offset.x * s.x - w / 2, p.y + offset.y * s.y - h / 2, w, h);
            }
        }
    }

    public static class Physics2D
    {
        internal static IEnumerable<Collider2D> Enabled() =>
            Engine.Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled);

        /// <summary>
        /// angle is ignored, so every box is axis-aligned.
        /// </summary>
        public static Collider2D[] OverlapBoxAll(Vector2 point, Vector2 size, float angle)
        {
            var box = new Rect(point.x - size.x / 2, point.y - size.y / 2, size.x, size.y);
            return Enabled().Where(c => c.WorldBox.Overlaps(box)).ToArray();
        }

        public static Collider2D OverlapPoint(Vector2 point) => Enabled().LastOrDefault(c => c.WorldBox.Contains(point));
    }

    public class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public enum TextureFormat { RGBA32 = 4 }

    /// <summary>Holds its pixels, row 0 at the bottom as in Unity.</summary>
    public class Texture2D : Texture
    {
        internal Color32[] pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
            pixels = new Color32[width * height];
        }
        public void SetPixels32(Color32[] colors) => pixels = (Color32[])colors.Clone();
        public Color32[] GetPixels32() => (Color32[])pixels.Clone();
        public Color GetPixel(int x, int y) => pixels[y * width + x];
        public void Apply() { }
        internal void Resize(int w, int h) { width = w; height = h; pixels = new Color32[w * h]; }
    }

    public static class ImageConversion
    {
        /// <summary>Decodes PNG (or any format System.Drawing reads) into the texture.</summary>
        public static bool LoadImage(this Texture2D texture, byte[] data)
        {
            try
            {
                using (var bitmap = new Bitmap(new MemoryStream(data)))
                {
                    texture.Resize(bitmap.Width, bitmap.Height);
                    for (int y = 0; y < bitmap.Height; y++)
                        for (int x = 0; x < bitmap.Width; x++)
                        {
                            System.Drawing.Color c = bitmap.GetPixel(x, y);
                            texture.pixels[(bitmap.Height - 1 - y) * bitmap.Width + x] = new Color32(c.R, c.G, c.B, c.A);
                        }
                }
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        /// <summary>
        /// rect and pivot are ignored: the sprite always stands for the whole texture.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
    }

    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // cam is ignored, unlike Unity, which projects through it.
            localPoint = rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }

    public class Canvas : Behaviour
    {
        public Camera worldCamera;
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
    }
}

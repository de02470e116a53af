/*
 * Mirrors a small region of the screen into an RMImage. BeginSetup puts it in the Src state, and
 * the next left click seen by Update reads the cursor's screen position into Src. It then switches
 * to Replicate and raises OnNewPixelCoordsByMouseClick. In Replicate, Update captures a
 * captureWidth by captureHeight area at Src every frame, converts the Bitmap to a Texture2D and
 * shows it as the image's sprite.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.UI;
using UnityRawInput;

[Serializable]
public class ImageReplicator : MonoBehaviour
{
    public enum State
    {
        None,
        Src,
        Area,
        Replicate
    }
    /// <summary>
    /// Returns the cursor position in screen coordinates. System.Drawing.Point holds two ints,
    /// which matches the native POINT layout.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern bool GetCursorPos(out Point lpPoint);
    [Header("Replication")]
    [Range(0.1f, 1)]
    [SerializeField] private float replicatorAlpha = 1;
    public int captureWidth = 32;
    public int captureHeight = 32;
    public bool isInteractable;
    [SerializeField]
    public RMImage rmImage;

    [Header("Source")]
    public Vector2 Src;

    [Header("State")]
    [SerializeField] public State currentState = State.None;

    public Action OnNewPixelCoordsByMouseClick;

    // The sprite of the last frame captured, with its texture.
    private Sprite frame;
    private void OnValidate()
    {
        rmImage.group.alpha = replicatorAlpha;
    }

    private void Start()
    {
        Debug.Log("Current SRC: " + Src.ToString());
    }

    private void Update()
    {
        // A click is taken only in the Src state. CaptureScreenArea runs later in the same frame,
        // so the first capture already uses the new Src.
        if (currentState == State.Src && Input.GetKeyDown(KeyCode.Mouse0))
        {
            GetSrcPosition(ref Src);
        }
        CaptureScreenArea();
    }
    public void BeginSetup()
    {
        Debug.Log("CurrentState SRC");
        currentState = State.Src;
    }
    private void GetPixelArea(RawKey key, ref int X, ref int Y, ref Vector2 Src)
    {
        if (currentState != State.Area)
            return;
        if (key == RawKey.LeftButton) 
        {
            Point PointDest;
            GetCursorPos(out PointDest);
            X = (int)Math.Abs(PointDest.X - Src.x);
            Y = (int)Math.Abs(PointDest.Y - Src.y);
            if(PointDest.X < Src.x)
            {
                Src.x = PointDest.X;
            }
            if(PointDest.Y < Src.y)
            {
                Src.y = PointDest.Y;
            }
            Debug.Log("X: "+ X.ToString() + "Y: "+ Y.ToString());
            currentState = State.Replicate;
        }
    }
    private void GetSrcPosition(ref Vector2 src)
    {
        if (currentState != State.Src)
            return;

        Point cursor;
        GetCursorPos(out cursor);
        src = new Vector2(cursor.X, cursor.Y);
        Debug.Log(src.ToString());
        // The state moves to Replicate before the callback, so listeners run with capturing
        // already active.
        currentState = State.Replicate;
        if (OnNewPixelCoordsByMouseClick != null)
        {
            OnNewPixelCoordsByMouseClick();
        }
    }

    private void CaptureScreenArea()
    {
        if (currentState != State.Replicate)
            return;

        // A new bitmap, texture and sprite are created every frame in Replicate; the bitmap is
        // disposed once copied, and the last frame's texture and sprite are destroyed.
        using Bitmap screenCapture = ScreenCapture.CaptureScreen(captureWidth, captureHeight, (int)Src.x, (int)Src.y);
        Texture2D texture = BitmapToTexture2D(screenCapture);
        if (frame != null)
        {
            Destroy(frame.texture);
            Destroy(frame);
        }
        // The sprite spans the whole texture with a centered pivot, and it is kept in frame so the
        // next capture can destroy it along with its texture.
        frame = rmImage.image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), Vector2.one * 0.5f);
    }
    private Texture2D BitmapToTexture2D(Bitmap bitmap)
    {
        int width = bitmap.Width;
        int height = bitmap.Height;

        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, width, height);
        // Format32bppArgb stores each pixel in memory as blue, green, red and alpha bytes, which
        // the loop below reorders into RGBA.
        System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        int stride = bitmapData.Stride;
        IntPtr scan0 = bitmapData.Scan0;

        // Copies stride times height bytes, which is the whole locked area, into a managed buffer.
        int bufferSize = stride * height;
        byte[] buffer = new byte[bufferSize];
        Marshal.Copy(scan0, buffer, 0, bufferSize);

        Texture2D texture = new Texture2D(width, height, TextureFormat.RGBA32, false);

        Color32[] pixels = new Color32[width * height];
        int bufferIndex = 0;
        int pixelIndex = 0;
        // The buffer is read as consecutive 4-byte pixels. With a 32 by 32 capture, pixelIndex 33
        // is bitmap row 1, column 1, and lands at texture index (31 - 1) * 32 + 1 = 961.
        while (bufferIndex < bufferSize)
        {
            byte blue = buffer[bufferIndex];
            byte green = buffer[bufferIndex + 1];
            byte red = buffer[bufferIndex + 2];
            byte alpha = buffer[bufferIndex + 3];

            // Bitmap rows start at the top, while Texture2D rows start at the bottom, so each
            // bitmap row goes to the mirrored texture row.
            pixels[(height - 1 - pixelIndex / width) * width + pixelIndex % width] = new Color32(red, green, blue, alpha);

            bufferIndex += 4;
            pixelIndex++;
        }
        texture.SetPixels32(pixels);
        texture.Apply();

        // The lock is released only after the bytes are copied, and the texture is built from that
        // copy.
        bitmap.UnlockBits(bitmapData);

        return texture;
    }

}

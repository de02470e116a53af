// The host's side of the engine stand-in, used by the example and the tests only, never by src/:
// builds and activates a scene, runs frames, quits, and plays the devices (mouse, keyboard,
// focused window, cursor, screen).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityRawInput;

namespace QuareroHost
{
    public static class Host
    {
        static readonly Dictionary<int, GameObject> pressed = new Dictionary<int, GameObject>();
        static GameObject dragged, hovered;

        public static IReadOnlyList<string> Logs { get { lock (Debug.logs) return Debug.logs.ToList(); } }
        public static IReadOnlyList<Exception> Exceptions { get { lock (Debug.logs) return Debug.exceptions.ToList(); } }
        public static bool EchoLogs { get => Debug.echo; set => Debug.echo = value; }
        public static bool QuitRequested => Application.quitRequested;
        public static Texture2D CursorTexture => Cursor.current;

        /// <summary>Unloads what was there, builds a scene with no lifecycle calls, then activates it.</summary>
        public static void Load(Action build)
        {
            Reset();
            Engine.building = true;
            try
            {
                build();
            }
            finally
            {
                Engine.building = false;
            }
            Engine.ActivateScene();
        }

        /// <summary>A prefab is a hierarchy that gets no lifecycle calls; Instantiate clones it.</summary>
        public static GameObject MakePrefab(GameObject root)
        {
            root.isPrefab = true;
            return root;
        }

        public static void SetPaths(string dataPath, string persistentDataPath)
        {
            Application.dataPathValue = dataPath;
            Application.persistentDataPathValue = persistentDataPath;
        }

        public static void Frame(float deltaTime = 1f / 60f)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Engine.Frame();
            Input.downThisFrame.Clear();
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++) Frame();
        }

        /// <summary>Runs the player loop until Application.Quit, then sends OnApplicationQuit.</summary>
        public static void Run()
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (!Application.quitRequested)
            {
                double start = clock.Elapsed.TotalSeconds;
                Frame(1f / 60f);
                int frameRate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
                double rest = 1.0 / frameRate - (clock.Elapsed.TotalSeconds - start);
                if (rest > 0) Thread.Sleep(TimeSpan.FromSeconds(rest));
            }
            Quit();
        }

        public static void Quit() => Engine.Quit();

        /// <summary>Stops what ran before, as leaving play mode does: OnApplicationQuit, then unload.</summary>
        public static void Reset()
        {
            Engine.Quit();
            RawInput.Reset();
            Input.downThisFrame.Clear();
            Input.mousePosition = Vector3.zero;
            Time.time = 0;
            Time.deltaTime = 0;
            Application.quitRequested = false;
            Application.isFocused = true;
            Application.targetFrameRate = -1;
            QualitySettings.vSyncCount = 0;
            Cursor.current = null;
            pressed.Clear();
            dragged = hovered = null;
            lock (Debug.logs)
            {
                Debug.logs.Clear();
                Debug.exceptions.Clear();
            }
        }

        // The keyboard, heard through the raw input hook.
        public static void KeyDown(RawKey key) => RawInput.Press(key, true);
        public static void KeyUp(RawKey key) => RawInput.Press(key, false);
        public static void Press(RawKey key)
        {
            KeyDown(key);
            KeyUp(key);
        }
        /// <summary>Holds the modifiers, presses the key, releases the modifiers.</summary>
        public static void Chord(RawKey key, params RawKey[] modifiers)
        {
            foreach (RawKey m in modifiers) KeyDown(m);
            Press(key);
            foreach (RawKey m in modifiers.Reverse()) KeyUp(m);
        }

        // The window system and the screen.
        public static void FocusWindow(int handle, string title, bool applicationFocused = false)
        {
            Desktop.SetForegroundWindow(new IntPtr(handle), title);
            Application.isFocused = applicationFocused;
        }
        public static void SetCursor(int x, int y) => Desktop.SetCursorPos(x, y);
        /// <summary>The screen's pixels, 0xAARRGGBB, row-major with the top row first.</summary>
        public static void SetScreen(int width, int height, uint[] argb)
        {
            Screen.width = width;
            Screen.height = height;
            Desktop.SetScreen(width, height, argb);
        }

        // The mouse: an event system raycasting the 2D colliders, as Physics2DRaycaster does.
        public static void MoveMouse(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            PointerEventData data = Pointer(0);
            GameObject hit = Raycast();
            if (hit != hovered)
            {
                Execute<IPointerExitHandler>(hovered, h => h.OnPointerExit(data));
                Execute<IPointerEnterHandler>(hit, h => h.OnPointerEnter(data));
                hovered = hit;
            }
            Execute<IDragHandler>(dragged, h => h.OnDrag(data));
        }

        public static void MouseDown(int button = 0)
        {
            Input.downThisFrame.Add(KeyCode.Mouse0 + button);
            GameObject hit = Raycast();
            pressed[button] = hit;
            Execute<IPointerDownHandler>(hit, h => h.OnPointerDown(Pointer(button)));
            // Dragging starts at the press, for the left button only and with no begin or end drag
            // calls, whereas Unity's input module sends OnBeginDrag and then OnDrag only once the
            // pointer has moved past the event system's drag threshold, and does so for the right
            // and middle buttons too.
            if (button == 0) dragged = Handler<IDragHandler>(hit);
        }

        public static void MouseUp(int button = 0)
        {
            pressed.TryGetValue(button, out GameObject press);
            pressed.Remove(button);
            Execute<IPointerUpHandler>(press, h => h.OnPointerUp(Pointer(button)));
            GameObject clickHandler = Handler<IPointerClickHandler>(press);
            if (clickHandler != null && clickHandler == Handler<IPointerClickHandler>(Raycast()))
                Execute<IPointerClickHandler>(clickHandler, h => h.OnPointerClick(Pointer(button)));
            if (button == 0) dragged = null;
        }

        public static void Click(float x, float y, int button = 0)
        {
            MoveMouse(x, y);
            MouseDown(button);
            MouseUp(button);
        }

        static PointerEventData Pointer(int button) => new PointerEventData
        {
            button = (PointerEventData.InputButton)button,
            position = Input.mousePosition,
            pressEventCamera = Camera.main,
        };

        static GameObject Raycast() => Physics2D.OverlapPoint(Input.mousePosition)?.gameObject;

        static GameObject Handler<T>(GameObject go)
        {
            for (Transform t = go == null ? null : go.transform; t != null; t = t.parent)
                if (t.gameObject.components.Any(c => c is T && (!(c is Behaviour b) || b.isActiveAndEnabled))) return t.gameObject;
            return null;
        }

        static void Execute<T>(GameObject go, Action<T> call)
        {
            GameObject handler = Handler<T>(go);
            if (handler == null) return;
            // Every component of type T on the handler's object is called, disabled ones included,
            // whereas Unity's ExecuteEvents calls only behaviours that are active and enabled.
            foreach (T c in handler.components.OfType<T>().ToList())
            {
                try
                {
                    call(c);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}

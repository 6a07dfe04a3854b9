// Stand-in for the Unity engine (not Unity's code): touch, mouse button and key input, fed one
// frame at a time by the player's input commands.

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
    }

    public static class Input
    {
        // Set by a command for the next frame, then live during that frame.
        static bool nextPress;
        static bool nextBack;
        static Touch[] nextTouches = new Touch[0];
        static bool press;
        static bool back;
        static Touch[] current = new Touch[0];

        public static int touchCount
        {
            get { return current.Length; }
        }

        public static Touch[] touches
        {
            get { return (Touch[])current.Clone(); }
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && press;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && press;
        }

        public static bool GetKey(KeyCode key)
        {
            return key == KeyCode.Escape && back;
        }

        internal static void Reset()
        {
            nextPress = false;
            nextBack = false;
            nextTouches = new Touch[0];
            EndFrame();
        }

        /// <summary>A tap on the screen (GUI coordinates, origin top left): a mouse press and
        /// release, and a touch that begins there, all in the next frame.</summary>
        internal static void Press(Vector2 guiPoint)
        {
            nextPress = true;
            Touch t = new Touch();
            t.phase = TouchPhase.Began;
            t.position = new Vector2(guiPoint.x, Screen.height - guiPoint.y);
            t.deltaTime = Time.deltaTime;
            nextTouches = new Touch[] { t };
        }

        internal static void Back()
        {
            nextBack = true;
        }

        internal static void Drag(float dy)
        {
            Touch t = new Touch();
            t.phase = TouchPhase.Moved;
            t.position = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
            t.deltaPosition = new Vector2(0, dy);
            t.deltaTime = Time.deltaTime;
            nextTouches = new Touch[] { t };
        }

        internal static void BeginFrame()
        {
            press = nextPress;
            back = nextBack;
            current = nextTouches;
            nextPress = false;
            nextBack = false;
            nextTouches = new Touch[0];
        }

        internal static void EndFrame()
        {
            press = false;
            back = false;
            current = new Touch[0];
        }
    }
}

// Stand-in for the Unity engine (not Unity's code): immediate-mode GUI (labels, buttons, text
// fields, groups, scroll views, styles). Each pass records what it drew; the player's commands
// decide which button is pressed and what a focused text field returns.

using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public class RectOffset
    {
        public int left;
        public int right;
        public int top;
        public int bottom;

        public RectOffset()
        {
        }

        public RectOffset(int left, int right, int top, int bottom)
        {
            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
        }
    }

    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor = Color.black;
    }

    public class GUIContent
    {
        public string text;

        public GUIContent(string text)
        {
            this.text = text;
        }
    }

    public class GUIStyle
    {
        /// <summary>Size used when fontSize is 0 (the font's own size).</summary>
        const int DefaultFontSize = 13;

        static readonly GUIStyle noneStyle = new GUIStyle();

        public string name = "";
        public int fontSize;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();
        public GUIStyleState hover = new GUIStyleState();
        public RectOffset padding = new RectOffset();

        public GUIStyle()
        {
        }

        public GUIStyle(GUIStyle other)
        {
            name = other.name;
            fontSize = other.fontSize;
            alignment = other.alignment;
            normal = Copy(other.normal);
            hover = Copy(other.hover);
            padding = new RectOffset(other.padding.left, other.padding.right, other.padding.top, other.padding.bottom);
        }

        public static GUIStyle none
        {
            get { return noneStyle; }
        }

        /// <summary>Estimated height of the content wrapped to the width: an average character
        /// is half the font size wide, a line 1.2 font sizes high, plus the vertical
        /// padding.</summary>
        public float CalcHeight(GUIContent content, float width)
        {
            // Unity measures text with the font's real glyphs. Here, for example, fontSize 0,
            // width 100 and no padding give size 13 and 15 characters a line, so 20 characters
            // take 2 lines and a height of 31.2.
            float size = fontSize > 0 ? fontSize : DefaultFontSize;
            float inner = width - padding.left - padding.right;
            int perLine = Math.Max(1, (int)Math.Floor(inner / (0.5f * size)));
            string text = content == null || content.text == null ? "" : content.text;
            int lines = 0;
            foreach (string part in text.Split('\n'))
            {
                lines += Math.Max(1, (part.Length + perLine - 1) / perLine);
            }
            return lines * 1.2f * size + padding.top + padding.bottom;
        }

        static GUIStyleState Copy(GUIStyleState s)
        {
            GUIStyleState c = new GUIStyleState();
            c.background = s.background;
            c.textColor = s.textColor;
            return c;
        }
    }

    public class GUISkin
    {
        public GUIStyle button = new GUIStyle { name = "button", alignment = TextAnchor.MiddleCenter };
        public GUIStyle textField = new GUIStyle { name = "textfield" };
        public GUIStyle box = new GUIStyle { name = "box", alignment = TextAnchor.UpperCenter };
        public GUIStyle label = new GUIStyle { name = "label" };
    }

    public static class GUI
    {
        struct Area
        {
            public float ox;
            public float oy;
            public Rect clip;
        }

        static readonly Stack<Area> areas = new Stack<Area>();
        static List<Drawn> drawn = new List<Drawn>();
        static int fieldIndex;
        static int focusedField;
        static bool tapButtonUsed;
        static bool tapFieldUsed;

        // Commands for the current pass (set by Player.Run).
        internal static string clickText;
        internal static bool tapping;
        internal static Vector2 tapPoint;
        internal static string typedText;

        /// <summary>
        /// Scripts can set this, but nothing recorded reads it, whereas Unity tints the controls
        /// drawn after it.
        /// </summary>
        public static Color color = Color.white;

        public static GUISkin skin = new GUISkin();

        internal static void Reset()
        {
            skin = new GUISkin();
            color = Color.white;
            focusedField = -1;
            clickText = null;
            tapping = false;
            typedText = null;
            drawn = new List<Drawn>();
            areas.Clear();
        }

        internal static void BeginPass()
        {
            areas.Clear();
            Area screen = new Area();
            screen.clip = new Rect(0, 0, Screen.width, Screen.height);
            areas.Push(screen);
            drawn = new List<Drawn>();
            color = Color.white;
            fieldIndex = 0;
            tapButtonUsed = false;
            tapFieldUsed = false;
        }

        internal static List<Drawn> EndPass()
        {
            if (tapping && !tapFieldUsed)
            {
                focusedField = -1;
            }
            areas.Clear();
            return drawn;
        }

        public static void Label(Rect position, string text)
        {
            Label(position, text, skin.label);
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            // Unity draws the label; this stub only records it, and only when it overlaps the
            // current clip.
            Record("label", position, text, style, out _, out _);
        }

        public static bool Button(Rect position, string text)
        {
            return Button(position, text, skin.button);
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            // Unity returns true on a mouse release over the button. Here a visible button fires
            // when the click text equals its trimmed label (or its picture name if the label is
            // blank), wherever it lies, or when it is the first button of the pass under the tap.
            Drawn d;
            bool hit;
            if (!Record("button", position, text, style, out d, out hit))
            {
                return false;
            }
            if (clickText != null)
            {
                string t = (text ?? "").Trim();
                bool match = t.Length > 0 ? t == clickText : d.Picture != null && d.Picture == clickText;
                if (match)
                {
                    clickText = null;
                    return true;
                }
            }
            if (hit && !tapButtonUsed)
            {
                tapButtonUsed = true;
                return true;
            }
            return false;
        }

        public static string TextField(Rect position, string text)
        {
            return TextField(position, text, skin.textField);
        }

        public static string TextField(Rect position, string text, GUIStyle style)
        {
            // Unity edits text key by key. Here a tapped field keeps focus by its order in the
            // pass, and typed text replaces its whole content at once.
            int index = fieldIndex++;
            Rect abs = Absolute(position);
            bool visible = Visible(abs);
            if (visible && tapping && !tapFieldUsed && Hit(abs))
            {
                focusedField = index;
                tapFieldUsed = true;
            }
            string result = text;
            if (visible && typedText != null && index == focusedField)
            {
                result = typedText;
                typedText = null;
            }
            if (visible)
            {
                Add("field", abs, result, style);
            }
            return result;
        }

        public static void BeginGroup(Rect position)
        {
            Area parent = areas.Peek();
            Rect abs = new Rect(parent.ox + position.x, parent.oy + position.y, position.width, position.height);
            Area a = new Area();
            a.ox = abs.x;
            a.oy = abs.y;
            a.clip = Intersect(parent.clip, abs);
            areas.Push(a);
        }

        public static void EndGroup()
        {
            if (areas.Count > 1)
            {
                areas.Pop();
            }
        }

        /// <summary>Clamps the scroll position to the content (0 .. content size - view size)
        /// and offsets and clips what follows to the view.</summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
        {
            // The scrollbar styles are ignored and no scrollbars are drawn, unlike Unity.
            float maxX = Math.Max(0, viewRect.width - position.width);
            float maxY = Math.Max(0, viewRect.height - position.height);
            scrollPosition.x = Math.Clamp(scrollPosition.x, 0, maxX);
            scrollPosition.y = Math.Clamp(scrollPosition.y, 0, maxY);
            Area parent = areas.Peek();
            Rect abs = new Rect(parent.ox + position.x, parent.oy + position.y, position.width, position.height);
            Area a = new Area();
            a.ox = abs.x - scrollPosition.x;
            a.oy = abs.y - scrollPosition.y;
            a.clip = Intersect(parent.clip, abs);
            areas.Push(a);
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            EndGroup();
        }

        // Records a visible control; hit is true when this pass's tap falls on its visible part.
        static bool Record(string kind, Rect position, string text, GUIStyle style, out Drawn d, out bool hit)
        {
            Rect abs = Absolute(position);
            d = null;
            hit = false;
            if (!Visible(abs))
            {
                return false;
            }
            d = Add(kind, abs, text, style);
            hit = tapping && Hit(abs);
            return true;
        }

        static Drawn Add(string kind, Rect abs, string text, GUIStyle style)
        {
            Drawn d = new Drawn();
            d.Kind = kind;
            d.Rect = abs;
            d.Text = text ?? "";
            Texture2D bg = style == null ? null : style.normal.background;
            d.Picture = bg == null ? null : bg.name;
            drawn.Add(d);
            return d;
        }

        static Rect Absolute(Rect r)
        {
            Area a = areas.Count > 0 ? areas.Peek() : new Area();
            return new Rect(a.ox + r.x, a.oy + r.y, r.width, r.height);
        }

        static bool Visible(Rect abs)
        {
            if (areas.Count == 0)
            {
                return false;
            }
            Rect c = areas.Peek().clip;
            return abs.x < c.x + c.width && abs.x + abs.width > c.x
                && abs.y < c.y + c.height && abs.y + abs.height > c.y
                && c.width > 0 && c.height > 0;
        }

        static bool Hit(Rect abs)
        {
            Rect c = areas.Peek().clip;
            float px = tapPoint.x;
            float py = tapPoint.y;
            return px >= abs.x && px < abs.x + abs.width && py >= abs.y && py < abs.y + abs.height
                && px >= c.x && px < c.x + c.width && py >= c.y && py < c.y + c.height;
        }

        static Rect Intersect(Rect a, Rect b)
        {
            float x1 = Math.Max(a.x, b.x);
            float y1 = Math.Max(a.y, b.y);
            float x2 = Math.Min(a.x + a.width, b.x + b.width);
            float y2 = Math.Min(a.y + a.height, b.y + b.height);
            return new Rect(x1, y1, Math.Max(0, x2 - x1), Math.Max(0, y2 - y1));
        }
    }
}

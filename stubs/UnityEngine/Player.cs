// Stand-in for the Unity engine (not Unity's code): the player that owns the scene and runs the
// loop (Awake, Start, then per frame input, Update, coroutines, one OnGUI pass), and reads the
// input commands.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;

namespace UnityEngine
{
    /// <summary>One control drawn by an OnGUI pass.</summary>
    public class Drawn
    {
        /// <summary>"label", "button" or "field".</summary>
        public string Kind;
        /// <summary>Absolute screen rectangle, after group and scroll offsets.</summary>
        public Rect Rect;
        public string Text;
        /// <summary>Name of the style's normal background picture, or null.</summary>
        public string Picture;
    }

    public class Player
    {
        public const float FrameTime = 0.02f;
        const int IdleFrames = 15;

        class Routine
        {
            public IEnumerator body;
            public double resumeAt;
            public WWW www;
            public int lastFrame;
            public bool done;
        }

        class Script
        {
            public MonoBehaviour behaviour;
            public bool awoken;
            public bool started;
        }

        readonly List<Script> scripts = new List<Script>();
        readonly List<Routine> routines = new List<Routine>();
        internal Camera mainCamera;
        bool running;
        int frame;
        double time;

        /// <summary>What the last OnGUI pass drew, in drawing order.</summary>
        public List<Drawn> LastPass = new List<Drawn>();

        /// <summary>The player that new components and coroutines belong to.</summary>
        public static Player Current { get; private set; }

        /// <summary>A new, empty scene: all engine state is reset and PlayerPrefs are read again
        /// from their file.</summary>
        public Player()
        {
            Current = this;
            Input.Reset();
            GUI.Reset();
            PlayerPrefs.Load();
        }

        internal void Added(Component component)
        {
            // Unity's Camera.main is the first enabled camera tagged MainCamera; here it is the
            // first Camera added, whatever its tag.
            if (component is Camera camera && mainCamera == null)
            {
                mainCamera = camera;
            }
            if (component is MonoBehaviour behaviour)
            {
                Script script = new Script();
                script.behaviour = behaviour;
                scripts.Add(script);
                if (running)
                {
                    Awake(script);
                }
            }
        }

        /// <summary>Awake of every behaviour, then Start of every behaviour on an active
        /// object.</summary>
        public void Start()
        {
            running = true;
            // Unlike Unity, which waits until the object is first active, Awake runs here even for
            // behaviours on inactive objects.
            foreach (Script s in scripts.ToArray())
            {
                Awake(s);
            }
            StartPending();
        }

        /// <summary>One frame: this frame's input, Update of every active behaviour, coroutines,
        /// one OnGUI pass.</summary>
        public void Frame()
        {
            frame++;
            time = frame * (double)FrameTime;
            Input.BeginFrame();
            StartPending();
            foreach (Script s in scripts.ToArray())
            {
                if (s.started && s.behaviour.gameObject.activeSelf)
                {
                    Call(s.behaviour, "Update");
                }
            }
            StepRoutines();
            GUI.BeginPass();
            // Unity can call OnGUI several times a frame, once per layout and event, but here it
            // runs once per frame, after the coroutines.
            foreach (Script s in scripts.ToArray())
            {
                if (s.started && s.behaviour.gameObject.activeSelf)
                {
                    Call(s.behaviour, "OnGUI");
                }
            }
            LastPass = GUI.EndPass();
            Input.EndFrame();
        }

        /// <summary>Runs frames for that much game time.</summary>
        public void Wait(float seconds)
        {
            int n = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < n; i++)
            {
                Frame();
            }
        }

        /// <summary>One input command line: click, tap, type, back, drag, wait or show.</summary>
        public void Run(string command)
        {
            string line = StripComment(command).Trim();
            if (line.Length == 0)
            {
                return;
            }
            int space = line.IndexOf(' ');
            string verb = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            if (frame == 0 && verb != "wait")
            {
                // Before the first command the start settles as after a command.
                Idle();
            }
            switch (verb)
            {
                case "show":
                    Console.Out.Write(Show());
                    return;
                case "wait":
                    Wait(ParseFloat(rest));
                    return;
                case "click":
                    GUI.clickText = rest;
                    Input.Press(new Vector2(Screen.width * 0.5f, Screen.height * 0.5f));
                    Frame();
                    if (GUI.clickText != null)
                    {
                        Console.Out.WriteLine("no button \"" + rest + "\"");
                        GUI.clickText = null;
                    }
                    break;
                case "tap":
                    {
                        string[] xy = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        GUI.tapPoint = new Vector2(ParseFloat(xy[0]), ParseFloat(xy[1]));
                        GUI.tapping = true;
                        Input.Press(GUI.tapPoint);
                        Frame();
                        GUI.tapping = false;
                    }
                    break;
                case "type":
                    GUI.typedText = rest;
                    Frame();
                    if (GUI.typedText != null)
                    {
                        Console.Out.WriteLine("no field \"" + rest + "\"");
                        GUI.typedText = null;
                    }
                    break;
                case "back":
                    Input.Back();
                    Frame();
                    break;
                case "drag":
                    Input.Drag(ParseFloat(rest));
                    Frame();
                    break;
                default:
                    Console.Out.WriteLine("unknown command \"" + line + "\"");
                    return;
            }
            Idle();
        }

        void Idle()
        {
            for (int i = 0; i < IdleFrames; i++)
            {
                Frame();
            }
        }

        /// <summary>The last pass, one line a control: KIND X,Y WxH "TEXT" [PICTURE].</summary>
        public string Show()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Drawn d in LastPass)
            {
                sb.Append(d.Kind).Append(' ');
                sb.Append(Px(d.Rect.x)).Append(',').Append(Px(d.Rect.y)).Append(' ');
                sb.Append(Px(d.Rect.width)).Append('x').Append(Px(d.Rect.height)).Append(' ');
                string text = (d.Text ?? "").Replace("\r", "").Replace("\n", "\\n");
                sb.Append('"').Append(text).Append('"');
                if (d.Picture != null)
                {
                    sb.Append(" [").Append(d.Picture).Append(']');
                }
                sb.Append('\n');
            }
            return sb.ToString();
        }

        internal Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine();
            r.body = body;
            routines.Add(r);
            Step(r);
            return new Coroutine();
        }

        internal void StopRoutine(IEnumerator body)
        {
            foreach (Routine r in routines)
            {
                if (r.body == body)
                {
                    r.done = true;
                }
            }
            routines.RemoveAll(r => r.done);
        }

        void StepRoutines()
        {
            foreach (Routine r in routines.ToArray())
            {
                if (r.done || r.lastFrame >= frame)
                {
                    continue;
                }
                if (r.www != null)
                {
                    r.www.WaitDone();
                    Step(r);
                }
                else if (time + 1e-6 >= r.resumeAt)
                {
                    Step(r);
                }
            }
            routines.RemoveAll(r => r.done);
        }

        void Step(Routine r)
        {
            r.lastFrame = frame;
            r.www = null;
            r.resumeAt = 0;
            bool more;
            try
            {
                more = r.body.MoveNext();
            }
            catch
            {
                r.done = true;
                // Unity logs an exception from a coroutine and goes on. Here the routine is ended
                // and the exception passes to whoever started or stepped it.
                throw;
            }
            if (!more)
            {
                r.done = true;
                return;
            }
            object current = r.body.Current;
            if (current is WaitForSeconds wait)
            {
                r.resumeAt = time + wait.seconds;
            }
            else if (current is WWW www)
            {
                r.www = www;
            }
        }

        void Awake(Script s)
        {
            if (!s.awoken)
            {
                s.awoken = true;
                Call(s.behaviour, "Awake");
            }
        }

        void StartPending()
        {
            foreach (Script s in scripts.ToArray())
            {
                // Unity also requires the behaviour to be enabled and its object active in the
                // hierarchy; here only activeSelf is checked.
                if (s.awoken && !s.started && s.behaviour.gameObject.activeSelf)
                {
                    s.started = true;
                    Call(s.behaviour, "Start");
                }
            }
        }

        static void Call(MonoBehaviour behaviour, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (Type t = behaviour.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, flags | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    try
                    {
                        m.Invoke(behaviour, null);
                    }
                    catch (TargetInvocationException e) when (e.InnerException != null)
                    {
                        // Unity logs an exception from Awake, Start, Update or OnGUI and keeps
                        // running. Here the script's own exception is rethrown with its stack
                        // trace and stops the frame.
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return;
                }
            }
        }

        static string StripComment(string line)
        {
            int hash = line.IndexOf('#');
            return hash < 0 ? line : line.Substring(0, hash);
        }

        static float ParseFloat(string s)
        {
            return float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        static string Px(float v)
        {
            return ((int)Math.Round(v, MidpointRounding.AwayFromZero)).ToString(CultureInfo.InvariantCulture);
        }
    }
}

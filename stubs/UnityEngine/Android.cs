// Stand-in for the Unity engine (not Unity's code): the Android Java bridge as far as the share
// intent uses it. An intent remembers its extras; the activity's startActivity prints
// "share: " and the intent's EXTRA_TEXT.

using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string className;
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();
        AndroidJavaObject chosen;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        /// <summary>Intent: setAction, setType and putExtra give back the intent.</summary>
        public T Call<T>(string methodName, params object[] args)
        {
            if (methodName == "putExtra" && args.Length == 2)
            {
                extras[Convert.ToString(args[0])] = args[1];
            }
            if (this is T self)
            {
                return self;
            }
            return default(T);
        }

        /// <summary>Activity: startActivity shares the chosen intent's text.</summary>
        public void Call(string methodName, params object[] args)
        {
            if (methodName == "startActivity" && args.Length == 1 && args[0] is AndroidJavaObject intent)
            {
                AndroidJavaObject shown = intent.chosen ?? intent;
                object text;
                shown.extras.TryGetValue("EXTRA_TEXT", out text);
                Console.Out.WriteLine("share: " + text);
            }
        }

        /// <summary>Constants give their own names; currentActivity gives the activity.</summary>
        public T GetStatic<T>(string fieldName)
        {
            if (typeof(T) == typeof(string))
            {
                return (T)(object)fieldName;
            }
            if (typeof(T) == typeof(AndroidJavaObject) && fieldName == "currentActivity")
            {
                return (T)(object)new AndroidJavaObject("android.app.Activity");
            }
            return default(T);
        }

        /// <summary>createChooser(intent, title) gives a chooser that holds the intent.</summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            if (methodName == "createChooser" && args.Length >= 1 && args[0] is AndroidJavaObject intent
                && typeof(T) == typeof(AndroidJavaObject))
            {
                AndroidJavaObject chooser = new AndroidJavaObject(className);
                chooser.chosen = intent;
                return (T)(object)chooser;
            }
            return default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}

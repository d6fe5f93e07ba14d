// Plain stand-in of the Android host (Mono.Android), which is not on these machines: the
// activities, their screens and dialogs, with only the members that the app calls. Application
// is the host process: it starts activities, runs the app's UI code on one main thread, and shows
// the top screen by printing it once it settles.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
    }

    public class Activity : Context
    {
        internal View content;

        public Intent Intent { get; set; }
        public string Title { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void Create()
        {
            OnCreate(null);
        }

        public void SetContentView(int layoutResID)
        {
            content = Resources.Inflate(layoutResID);
        }

        /// <summary>null where the screen has no view with that id.</summary>
        public T FindViewById<T>(int id) where T : View
        {
            return (T)content?.Find(view => view.Id == id);
        }
    }

    public class Dialog
    {
        internal string title, message, button;
        internal EventHandler<DialogClickEventArgs> positive;

        public void Show()
        {
            Application.dialog = this;
        }
    }

    public class AlertDialog : Dialog
    {
        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context)
            {
            }

            public Builder SetTitle(string title)
            {
                dialog.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                dialog.message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.button = text;
                dialog.positive = handler;
                return this;
            }

            public AlertDialog Create()
            {
                return dialog;
            }
        }
    }

    /// <summary>
    /// The host process of one app. Launch starts it anew; Input takes what the user does
    /// ("ok", "back" or a row number); both return the top screen once it settles.
    /// </summary>
    public class Application
    {
        static readonly List<Activity> screens = new List<Activity>();
        static Looper looper;
        internal static Resources resources;
        internal static Dialog dialog;

        /// <summary>Starts the app's activity marked MainLauncher = true.</summary>
        public static string Launch(Assembly app)
        {
            // A new main thread queue: what the previous run still had going posts to the old one
            // and never runs.
            looper = new Looper();
            screens.Clear();
            dialog = null;
            resources = new Resources(app);
            Start(new Intent(null, app.GetTypes().First(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
            return Settle();
        }

        /// <summary>An open dialog takes "ok" and "back" alone; else "back" closes the top
        /// screen, and a number taps that row of its list.</summary>
        public static string Input(string line)
        {
            looper.Post(_ =>
            {
                if (dialog != null && (line == "ok" || line == "back"))
                {
                    Dialog open = dialog;
                    dialog = null;
                    if (line == "ok")
                    {
                        open.positive?.Invoke(open, new DialogClickEventArgs());
                    }
                }
                else if (dialog == null && line == "back" && screens.Count > 0)
                {
                    screens.RemoveAt(screens.Count - 1);
                }
                else if (dialog == null && int.TryParse(line, out int row))
                {
                    ((ListView)screens.LastOrDefault()?.content?.Find(view => view is ListView))?.Tap(row);
                }
            }, null);
            return Settle();
        }

        internal static void Start(Intent intent)
        {
            looper.Post(_ =>
            {
                var activity = (Activity)Activator.CreateInstance(intent.component);
                activity.Intent = intent;
                activity.Title = intent.component.GetCustomAttribute<ActivityAttribute>()?.Label;
                screens.Add(activity);
                activity.Create();
            }, null);
        }

        static string Settle()
        {
            looper.RunUntilIdle();
            var screen = new StringBuilder();
            if (looper.crash != null)
            {
                screens.Clear();
                dialog = null;
                screen.AppendLine("*** The app has stopped: " + looper.crash.GetType().Name + ": " + looper.crash.Message);
            }
            Activity top = screens.LastOrDefault();
            if (top != null)
            {
                screen.AppendLine("== " + top.Title + " ==");
                top.content?.Render(screen);
            }
            if (dialog != null)
            {
                screen.AppendLine("[" + dialog.title + "] " + dialog.message + " (ok: " + dialog.button + ")");
            }
            return screen.ToString();
        }
    }
}

// Stand-in for Mono.Android's Android.App: Activity and its life cycle, ActivityAttribute, Result and
// ProgressDialog (it prints what it shows). Instrumentation is the stand-in's own: it plays Android's
// activity manager for the host, tests and the other apps' stand-ins (launching, pausing and resuming
// activities, starting an activity by its component name, and holding the activity requests that
// another app would answer).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }

    public class Activity : ContextWrapper
    {
        internal bool resumed;

        public virtual Intent Intent { get; set; }
        public virtual bool IsFinishing { get; private set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() { }
        protected internal virtual void OnRestart() { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnPause() { }
        protected internal virtual void OnStop() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void Finish()
        {
            IsFinishing = true;
            Instrumentation.Finished(this);
        }

        // Another app (camera, gallery) would answer; the request waits in Instrumentation for the host.
        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            Console.WriteLine("[Intent] startActivityForResult: " + intent.Describe());
            Instrumentation.PendingRequests.Enqueue(new Instrumentation.ActivityRequest(this, intent, requestCode));
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool Exported { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    public static class Instrumentation
    {
        static readonly List<Activity> stack = new List<Activity>();

        public static ConcurrentQueue<ActivityRequest> PendingRequests { get; } = new ConcurrentQueue<ActivityRequest>();

        // The activity on top of the app's task.
        public static Activity Foreground => stack.LastOrDefault();

        public static T Launch<T>() where T : Activity, new() => (T)Launch(typeof(T));

        public static Activity Launch(Type activityType)
        {
            var activity = (Activity)Activator.CreateInstance(activityType);
            activity.Intent = new Intent("android.intent.action.MAIN");
            activity.OnCreate(null);
            activity.OnStart();
            activity.OnResume();
            activity.resumed = true;
            stack.Add(activity);
            return activity;
        }

        // Another app's intent naming one of this app's activities ([Activity(Name = className)]), as
        // Android finds it by component: it is created on top. False, and printed, if the app has none.
        public static bool StartActivity(string className, Intent intent)
        {
            var type = FindActivity(a => a.Name == className).FirstOrDefault();
            if (type == null)
            {
                Console.WriteLine("[Intent] no activity " + className);
                return false;
            }
            if (Foreground != null)
                Pause(Foreground);
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            stack.Add(activity);
            activity.OnCreate(null);
            if (!activity.IsFinishing)
            {
                activity.OnStart();
                activity.OnResume();
                activity.resumed = true;
            }
            return true;
        }

        // The app's activities whose [Activity] matches, among the loaded assemblies that use Android: what
        // Android reads from the app's manifest.
        public static IEnumerable<Type> FindActivity(Func<ActivityAttribute, bool> match) => AppDomain.CurrentDomain.GetAssemblies()
            .Where(a => a.GetReferencedAssemblies().Any(r => r.Name == typeof(Activity).Assembly.GetName().Name))
            .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
            .Where(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>() is ActivityAttribute a && match(a));

        // A finished activity leaves the task on the main loop; if it was on top, the one below comes back.
        internal static void Finished(Activity activity) => new Handler(Looper.MainLooper).Post(() =>
        {
            bool top = activity == Foreground;
            if (!stack.Remove(activity))
                return;
            Pause(activity);
            if (top && Foreground != null)
                Resume(Foreground);
        });

        public static void Pause(Activity activity)
        {
            if (!activity.resumed)
                return;
            activity.resumed = false;
            activity.OnPause();
            activity.OnStop();
        }

        public static void Resume(Activity activity)
        {
            if (activity.resumed)
                return;
            activity.OnRestart();
            activity.OnStart();
            activity.OnResume();
            activity.resumed = true;
        }

        // The other app's answer reaches the activity on the main loop.
        public static void SendResult(ActivityRequest request, Result resultCode, Intent data) =>
            new Handler(Looper.MainLooper).Post(() => request.Activity.OnActivityResult(request.RequestCode, resultCode, data));

        public sealed class ActivityRequest
        {
            internal ActivityRequest(Activity activity, Intent intent, int requestCode)
            {
                Activity = activity;
                Intent = intent;
                RequestCode = requestCode;
            }

            public Activity Activity { get; }
            public Intent Intent { get; }
            public int RequestCode { get; }
        }
    }

    public enum ProgressDialogStyle
    {
        Spinner = 0,
        Horizontal = 1,
    }

    // Prints what it shows, "[HUD] show: <message> <progress/max or spinner>", when shown and when it changes.
    public class ProgressDialog : Java.Lang.Object
    {
        string message, shown;
        int max = 100, progress;
        ProgressDialogStyle style;

        public ProgressDialog(Context context) { }

        public bool IsShowing { get; private set; }
        public int Max { set { max = value; Changed(); } }
        public int Progress { set { progress = value; Changed(); } }

        public void SetMessage(string message) { this.message = message; Changed(); }
        public void SetProgressStyle(ProgressDialogStyle style) { this.style = style; Changed(); }

        public void Show()
        {
            IsShowing = true;
            Update();
        }

        // A change while shown is drawn with the next frame, on the main loop.
        void Changed()
        {
            if (IsShowing)
                new Handler(Looper.MainLooper).Post(Update);
        }

        public void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            shown = null;
            Console.WriteLine("[HUD] dismiss");
        }

        void Update()
        {
            if (!IsShowing)
                return;
            var line = "[HUD] show: " + message + " " + (style == ProgressDialogStyle.Horizontal ? progress + "/" + max : "spinner");
            lock (this)
                if (line != shown)
                    Console.WriteLine(shown = line);
        }
    }
}

// Stand-in for Mono.Android's Android.App, Android.Content, Android.OS, Android.Graphics,
// Android.Net, Android.Views, Android.Widget and Android.Util: the Android classes the app (002)
// calls, doing on this machine what Android would do.
using System;
using System.Collections.Concurrent;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        public virtual Intent Intent { get; set; }
        public virtual bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnNewIntent(Intent intent) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void Finish() { IsFinishing = true; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Theme { get; set; }
        public bool Exported { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public abstract Looper MainLooper { get; }
        public abstract Java.IO.File GetExternalFilesDir(string type);
    }

    public class ContextWrapper : Context
    {
        // The app's external files folder: beside the running program, created on first use as on Android.
        static readonly string externalFiles = System.IO.Path.Combine(AppContext.BaseDirectory, "external-files");

        public override Looper MainLooper => Looper.MainLooper;

        public override Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = type == null ? externalFiles : System.IO.Path.Combine(externalFiles, type);
            System.IO.Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }

    public class Intent : Java.Lang.Object { }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }

    public static class Environment
    {
        public static string DirectoryDownloads => "Download";
    }

    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        public static Looper MainLooper { get; } = new Looper();

        public static void Prepare()
        {
            if (current != null)
                throw new InvalidOperationException("Only one Looper may be created per thread");
            current = new Looper();
        }

        // Runs the thread's message queue; like Android's, it does not return while the looper lives.
        public static void Loop()
        {
            var me = current ?? throw new InvalidOperationException("No Looper; Looper.Prepare() wasn't called on this thread.");
            foreach (var work in me.queue.GetConsumingEnumerable())
                work();
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly ICallback callback;

        public Handler(Looper looper, ICallback callback)
        {
            Looper = looper;
            this.callback = callback;
        }

        public Looper Looper { get; }

        // Delivers the message to the callback at once (not yet through the looper's queue).
        public bool SendMessage(Message msg)
        {
            callback?.HandleMessage(msg);
            return true;
        }

        public interface ICallback : IJavaObject
        {
            bool HandleMessage(Message msg);
        }
    }

    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public Java.Lang.Object Obj { get; set; }
    }
}

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(byte[] data) { Data = data; }
        internal byte[] Data { get; }
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => new Bitmap(data.AsSpan(offset, length).ToArray());
        public static Bitmap DecodeFile(string pathName) => System.IO.File.Exists(pathName) ? new Bitmap(System.IO.File.ReadAllBytes(pathName)) : null;
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        Uri(string path) { Path = path; }

        public static Uri Parse(string uriString)
        {
            var uri = new System.Uri(uriString, UriKind.RelativeOrAbsolute);
            var path = uri.IsAbsoluteUri ? uri.AbsolutePath : uriString.Split('?', '#')[0];
            return new Uri(System.Uri.UnescapeDataString(path));
        }

        public string Path { get; }
    }
}

namespace Android.Views
{
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float x;

        MotionEvent(MotionEventActions action, float x)
        {
            Action = action;
            this.x = x;
        }

        public MotionEventActions Action { get; }
        public float GetX() => x;
    }

    public class View : Java.Lang.Object
    {
        public virtual bool OnTouchEvent(MotionEvent e) => false;
    }
}

namespace Android.Widget
{
    // Imported by 005's CRCUtil.cs; nothing in it is called yet.
    public class Toast : Java.Lang.Object
    {
        protected Toast(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Util
{
    // Imported by 002's WXEntryActivity.cs; nothing in it is called.
    public sealed class Log : Java.Lang.Object
    {
        Log(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

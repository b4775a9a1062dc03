// Stand-in for Mono.Android's Android.Graphics, Android.Net, Android.Views, Android.Widget,
// Android.Util and Android.Provider: the Android classes the app (002) calls, doing on this machine
// what Android would do (a toast is printed).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(byte[] data) { Data = data; }
        internal byte[] Data { get; }
        /// <summary>
        /// Here this is the count of the stored bytes, unlike Android, where it is the size of the
        /// decoded pixels.
        /// </summary>
        public int ByteCount => Data.Length;
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// No decoding is done: the bytes are kept as given, where Android decodes them and gives
        /// null for data it cannot decode.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => new Bitmap(data.AsSpan(offset, length).ToArray());
        public static Bitmap DecodeFile(string pathName) => System.IO.File.Exists(pathName) ? new Bitmap(System.IO.File.ReadAllBytes(pathName)) : null;
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        // "file:///..." with the path escaped, as Android's Uri.fromFile.
        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        public string Path
        {
            get
            {
                if (System.Uri.TryCreate(text, UriKind.Absolute, out var uri))
                    return System.Uri.UnescapeDataString(uri.AbsolutePath);
                return System.Uri.UnescapeDataString(text.Split('?', '#')[0]);
            }
        }

        public override string ToString() => text;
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
        public View() { }
        public View(Context context) { Context = context; }

        public Context Context { get; }
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        ViewStates visibility;

        // A change is printed: it is what the user sees of the view.
        public ViewStates Visibility
        {
            get => visibility;
            set
            {
                if (visibility != value)
                    Console.WriteLine($"[{GetType().Name}] visibility {value}");
                visibility = value;
            }
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    // Prints its text when shown.
    public class Toast : Java.Lang.Object
    {
        readonly string text;

        protected Toast(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        Toast(string text) { this.text = text; }

        /// <summary>
        /// Context and duration are ignored in this stub; on Android the duration sets how long the
        /// toast stays on screen.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public virtual void Show() => Console.WriteLine("[Toast] " + text);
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

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }
}

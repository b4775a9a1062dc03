// Stand-in for Mono.Android's Java.Lang (Object, Thread, exceptions), Java.IO, Java.Util and
// Java.Text: the Java classes that 002, 004 and 005 name. Without a JVM, a handle is never set and
// GetObject finds no peer.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;
        readonly string text;

        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { this.handle = handle; }
        Object(string text) { this.text = text; }

        public IntPtr Handle => handle;
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { handle = value; }
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => typeof(Object);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

        // As Mono.Android does through java.lang.String: the object's ToString gives the text back.
        public static implicit operator Object(string value) => value == null ? null : new Object(value);
        /// <summary>
        /// An Object that was not made from a string gives the .NET type name here; Mono.Android
        /// calls the Java object's toString.
        /// </summary>
        public override string ToString() => text ?? base.ToString();

        /// <summary>
        /// Dispose only forgets the handle; Mono.Android also releases the JNI reference and drops
        /// the managed peer.
        /// </summary>
        public void Dispose() { handle = IntPtr.Zero; }
    }

    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception(string message) : base(message) { }
    }

    public class Thread : Object
    {
        readonly Action runHandler;

        public Thread(Action runHandler) { this.runHandler = runHandler; }

        public virtual void Start() => new System.Threading.Thread(() => runHandler()) { IsBackground = true }.Start();
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        readonly string path;

        public File(string pathname) { path = pathname; }

        /// <summary>
        /// Path.GetFullPath also resolves "." and ".." segments, unlike
        /// java.io.File.getAbsolutePath, which only puts the working directory before a relative
        /// path.
        /// </summary>
        public virtual string AbsolutePath => System.IO.Path.GetFullPath(path);
        public virtual bool Exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
    }

    public abstract class InputStream : Java.Lang.Object
    {
        protected InputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract int Read();
    }

    public abstract class OutputStream : Java.Lang.Object
    {
        protected OutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void Write(int oneByte);
    }

    public class RandomAccessFile : Java.Lang.Object
    {
        protected RandomAccessFile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util
{
    public abstract class TimeZone : Java.Lang.Object
    {
        protected TimeZone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Text
{
    // Imported by 005's ZipEngine.cs; nothing in it is called.
    public abstract class Format : Java.Lang.Object
    {
        protected Format(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

// Stand-in for Mono.Android's Android.OS: Bundle, Build, Environment, IParcelable, and the main loop
// (Looper, Handler, Message) that Android runs on the app's main thread. Like Mono.Android, the main
// looper's thread gets a SynchronizationContext, so awaits on it come back to the main loop.
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }

    public interface IParcelable : IJavaObject { }

    public static class Environment
    {
        public static string DirectoryDownloads => "Download";
    }

    // The stand-in phone.
    public static class Build
    {
        public static string Model => "Stand-in";
        public static string Manufacturer => "DORBEREL";

        public static class VERSION
        {
            public static string Release => "13";
        }
    }

    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        volatile bool quitting;

        // Exists from the start, as in an app; PrepareMainLooper makes the calling thread its thread.
        public static Looper MainLooper { get; } = new Looper();

        public static Looper MyLooper() => current;

        public static void Prepare()
        {
            if (current != null)
                throw new InvalidOperationException("Only one Looper may be created per thread");
            current = new Looper();
        }

        public static void PrepareMainLooper()
        {
            if (current != null)
                throw new InvalidOperationException("Only one Looper may be created per thread");
            current = MainLooper;
            SynchronizationContext.SetSynchronizationContext(new MainLoopContext());
        }

        // Runs the thread's queue until Quit; an exception thrown by a message ends it (the app crashes).
        public static void Loop()
        {
            var me = current ?? throw new InvalidOperationException("No Looper; Looper.Prepare() wasn't called on this thread.");
            foreach (var work in me.queue.GetConsumingEnumerable())
            {
                if (me.quitting)
                    break;
                work();
            }
        }

        // Like Android's quit(): the messages still queued are dropped.
        public void Quit()
        {
            quitting = true;
            queue.CompleteAdding();
        }

        internal bool Enqueue(Action work)
        {
            try
            {
                queue.Add(work);
                return true;
            }
            catch (InvalidOperationException)
            {
                return false; // quit
            }
        }

        sealed class MainLoopContext : SynchronizationContext
        {
            public override SynchronizationContext CreateCopy() => this;
            public override void Post(SendOrPostCallback d, object state) => MainLooper.Enqueue(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (current == MainLooper)
                {
                    d(state);
                    return;
                }
                ExceptionDispatchInfo error = null;
                using (var done = new ManualResetEventSlim())
                {
                    MainLooper.Enqueue(() =>
                    {
                        try { d(state); }
                        catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                        finally { done.Set(); }
                    });
                    done.Wait();
                }
                error?.Throw();
            }
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly ICallback callback;

        public Handler(Looper looper) : this(looper, null) { }

        public Handler(Looper looper, ICallback callback)
        {
            Looper = looper ?? throw new ArgumentNullException(nameof(looper));
            this.callback = callback;
        }

        public Looper Looper { get; }

        public bool Post(Action action) => Looper.Enqueue(action);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Task.Delay(TimeSpan.FromMilliseconds(Math.Max(0, delayMillis))).ContinueWith(_ => Looper.Enqueue(action));
            return true;
        }

        // The message goes through the looper's queue to the callback, on the looper's thread.
        public bool SendMessage(Message msg) => Post(() => callback?.HandleMessage(msg));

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

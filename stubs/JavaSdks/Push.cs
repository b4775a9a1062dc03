// Stand-in for the Aliyun push SDK binding (com.alibaba.sdk.android.push): registering the device
// and delivering the notifications the user opens. There is no push server: the device gets a stable
// id (made once, kept in the app's shared preferences in the data folder), and
// PushServiceFactory.OpenNotification (the stand-in's own, for the host and tests) plays the user
// opening a notification: like Android, it delivers the broadcast to the app's receivers.
using System;
using System.Linq;
using Android.Content;
using Android.OS;

namespace Com.Alibaba.Sdk.Android.Push
{
    public interface ICommonCallback : global::Android.Runtime.IJavaObject
    {
        void OnSuccess(string response);
        void OnFailed(string errorCode, string errorMessage);
    }

    public interface ICloudPushService : global::Android.Runtime.IJavaObject
    {
        string DeviceId { get; }
        void Register(Context context, ICommonCallback callback);
    }

    public abstract class MessageReceiver : BroadcastReceiver
    {
        internal const string NotificationOpened = "com.alibaba.push2.action.NOTIFICATION_OPENED";

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == NotificationOpened)
                OnNotificationOpened(context, intent.GetStringExtra("title"), intent.GetStringExtra("summary"), intent.GetStringExtra("extraMap"));
        }

        protected virtual void OnNotificationOpened(Context context, string title, string summary, string extraMap) { }
    }
}

namespace Com.Alibaba.Sdk.Android.Push.Noonesdk
{
    public class PushServiceFactory : global::Java.Lang.Object
    {
        static readonly CloudPush service = new CloudPush();

        public static ICloudPushService CloudPushService => service;

        public static void Init(Context context) => service.context = context;

        // The user opens a notification: the broadcast goes, on the main loop, to each of the app's
        // MessageReceivers that is declared a receiver ([BroadcastReceiver], as the manifest would).
        public static void OpenNotification(string title, string summary, string extraMap)
        {
            var intent = new Intent(MessageReceiver.NotificationOpened).PutExtra("title", title).PutExtra("summary", summary).PutExtra("extraMap", extraMap);
            var receivers = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a =>
            {
                try { return a.GetTypes(); }
                catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
            }).Where(t => !t.IsAbstract && typeof(MessageReceiver).IsAssignableFrom(t) && t.IsDefined(typeof(BroadcastReceiverAttribute), false));
            foreach (var type in receivers.ToList())
                new Handler(Looper.MainLooper).Post(() => ((MessageReceiver)Activator.CreateInstance(type)).OnReceive(service.context, intent));
        }

        sealed class CloudPush : global::Java.Lang.Object, ICloudPushService
        {
            internal Context context;

            public string DeviceId
            {
                get
                {
                    if (context == null)
                        return null;
                    lock (this)
                    {
                        var prefs = context.GetSharedPreferences("aliyun_push", FileCreationMode.Private);
                        if (!prefs.Contains("deviceId"))
                            prefs.Edit().PutString("deviceId", Guid.NewGuid().ToString("N")).Commit();
                        return prefs.GetString("deviceId", null);
                    }
                }
            }

            public void Register(Context context, ICommonCallback callback)
            {
                this.context ??= context;
                _ = DeviceId;
                new Handler(Looper.MainLooper).Post(() => callback.OnSuccess("success"));
            }
        }
    }
}

// Stand-in for Mono.Android's Android.Content (Context, Intent, clipboard, shared preferences,
// broadcast receivers), Android.Content.PM and Android.Content.Res. The app's package name and
// versionName come from the AndroidManifest.xml beside the program, as on a device from the APK.
// What an app keeps on its device (preferences, files, cache) lives in one data folder: the
// environment variable ANDROID_DATA, else "data" beside the program.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ClipboardService = "clipboard";

        public abstract Looper MainLooper { get; }
        public abstract string PackageName { get; }
        public abstract PackageManager PackageManager { get; }
        public abstract Resources Resources { get; }
        public abstract Java.IO.File CacheDir { get; }
        public abstract Java.IO.File GetExternalFilesDir(string type);
        public abstract ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode);
        public abstract Java.Lang.Object GetSystemService(string name);
        public abstract void StartActivity(Intent intent);
    }

    public class ContextWrapper : Context
    {
        static readonly ClipboardManager clipboard = new ClipboardManager();

        public override Looper MainLooper => Looper.MainLooper;
        public override string PackageName => AndroidDevice.Manifest.Attribute("package")?.Value;
        public override PackageManager PackageManager { get; } = new PackageManager();
        public override Resources Resources { get; } = new Resources();
        public override Java.IO.File CacheDir => new Java.IO.File(AndroidDevice.Folder("cache"));

        /// <summary>
        /// This stub always gives a folder, where Android gives null when shared storage is not
        /// available.
        /// </summary>
        public override Java.IO.File GetExternalFilesDir(string type) =>
            new Java.IO.File(AndroidDevice.Folder(type == null ? "external-files" : Path.Combine("external-files", type)));

        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        /// <summary>
        /// Any other name gives null in this stub, unlike Android, which hands out its system
        /// services by name.
        /// </summary>
        public override Java.Lang.Object GetSystemService(string name) => name == ClipboardService ? clipboard : null;

        // No other app is installed to take the intent: it is printed.
        public override void StartActivity(Intent intent) => Console.WriteLine("[Intent] startActivity: " + intent.Describe());
    }

    // The stand-in device: its data folder and the app's manifest.
    static class AndroidDevice
    {
        const string ManifestFile = "AndroidManifest.xml";
        static readonly Lazy<XElement> manifest = new Lazy<XElement>(() =>
        {
            var file = Path.Combine(AppContext.BaseDirectory, ManifestFile);
            if (!File.Exists(file))
                throw new FileNotFoundException("The app's AndroidManifest.xml must be beside the program", file);
            return XDocument.Load(file).Root;
        });

        internal static XElement Manifest => manifest.Value;

        internal static string Folder(string name)
        {
            var root = System.Environment.GetEnvironmentVariable("ANDROID_DATA");
            var dir = Path.Combine(string.IsNullOrEmpty(root) ? Path.Combine(AppContext.BaseDirectory, "data") : root, name);
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        void Apply();
        bool Commit();
    }

    // One JSON file per name in the data folder's shared_prefs, kept across runs.
    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly ConcurrentDictionary<string, SharedPreferences> open = new ConcurrentDictionary<string, SharedPreferences>();
        static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, WriteIndented = true };
        readonly string file;
        readonly Dictionary<string, string> values;

        SharedPreferences(string file)
        {
            this.file = file;
            values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
        }

        internal static SharedPreferences Open(string name) =>
            open.GetOrAdd(Path.Combine(AndroidDevice.Folder("shared_prefs"), name + ".json"), f => new SharedPreferences(f));

        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public string GetString(string key, string defValue) { lock (values) return values.TryGetValue(key, out var v) ? v : defValue; }
        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, string> puts = new Dictionary<string, string>();
            readonly HashSet<string> removes = new HashSet<string>();

            public Editor(SharedPreferences prefs) { this.prefs = prefs; }

            public ISharedPreferencesEditor PutString(string key, string value) { puts[key] = value; return this; }
            public ISharedPreferencesEditor Remove(string key) { removes.Add(key); return this; }
            /// <summary>
            /// Apply writes the file at once through Commit, where Android changes memory at once
            /// and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();

            // As on Android, the removals go first, then the puts.
            public bool Commit()
            {
                lock (prefs.values)
                {
                    foreach (var key in removes)
                        prefs.values.Remove(key);
                    foreach (var pair in puts)
                        prefs.values[pair.Key] = pair.Value;
                    File.WriteAllText(prefs.file, JsonSerializer.Serialize(prefs.values, JsonOptions));
                }
                // Always true here, and a failed write throws, where Android's commit returns
                // false when the write fails.
                return true;
            }
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        NewTask = 0x10000000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ClipData ClipData { get; set; }
        public ActivityFlags Flags { get; set; }

        // As on Android, SetData clears the type and SetType clears the data.
        public Intent SetData(Android.Net.Uri data) { Data = data; Type = null; return this; }
        public Intent SetType(string type) { Type = type; Data = null; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, IParcelable value) { extras[name] = value; return this; }
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v as string : null;
        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
        public Java.Lang.Object GetParcelableExtra(string name) => extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;

        internal string Describe() => string.Join(" ", new[] { Action, Data?.ToString(), Type }.Where(s => s != null));
    }

    public class ClipData : Java.Lang.Object
    {
        readonly List<Item> items = new List<Item>();

        public ClipData(string label, Item item) { Label = label; items.Add(item); }

        public string Label { get; }
        public int ItemCount => items.Count;

        public static ClipData NewPlainText(string label, string text) => new ClipData(label, new Item(text));
        public void AddItem(Item item) => items.Add(item);
        public Item GetItemAt(int index) => items[index];

        public class Item : Java.Lang.Object
        {
            public Item(string text) { Text = text; }
            public Item(Android.Net.Uri uri) { Uri = uri; }

            public string Text { get; }
            public Android.Net.Uri Uri { get; }
        }
    }

    // The system clipboard; what is put on it is printed.
    public class ClipboardManager : Java.Lang.Object
    {
        ClipData clip;

        internal ClipboardManager() { }

        public ClipData PrimaryClip
        {
            get => clip;
            set
            {
                // A null clip is taken and printed as empty in this stub, unlike Android, where
                // setPrimaryClip does not accept null.
                clip = value;
                var item = value?.ItemCount > 0 ? value.GetItemAt(0) : null;
                Console.WriteLine("[Clipboard] " + (item?.Text ?? item?.Uri?.ToString()));
            }
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 0x1,
    }

    // Only the app itself is installed on the stand-in device.
    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var manifest = AndroidDevice.Manifest;
            // Flags are ignored: only the package name and versionName are filled, where Android
            // with Activities also lists the app's activities.
            if (packageName != manifest.Attribute("package")?.Value)
                throw new NameNotFoundException(packageName);
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = manifest.Attribute(XName.Get("versionName", "http://schemas.android.com/apk/res/android"))?.Value,
            };
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal Resources() { }
        public virtual DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
    }
}

namespace Android.Util
{
    // The stand-in phone's screen: 1080x1920 pixels at 480 dpi (density 3).
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Density { get; set; } = 3f;
        public float Xdpi { get; set; } = 480f;
        public float Ydpi { get; set; } = 480f;
    }
}

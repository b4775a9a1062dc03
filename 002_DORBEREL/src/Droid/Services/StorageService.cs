/*
 * Key-value store in the private DORBEREL SharedPreferences file, with every value kept as a JSON
 * string.
 */
using Android.Content;
using Framework.Services;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace DORBEREL.Droid.Services
{
    /// <summary>
    /// 存在SharedPreferences里，值存为JSON
    /// </summary>
    public class StorageService : IStorageService
    {
        ISharedPreferences Preferences => Forms.Context.GetSharedPreferences("DORBEREL", FileCreationMode.Private);

        public bool Contains(string key) => Preferences.Contains(key);

        public T Get<T>(string key)
        {
            string json = Preferences.GetString(key, null);
            // A missing key gives default(T): 0 for int, null for classes.
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Apply updates memory at once and writes to disk in the background.
        /// </summary>
        public void Save<T>(string key, T value) => Preferences.Edit().PutString(key, JsonConvert.SerializeObject(value)).Apply();

        public void Remove(string key) => Preferences.Edit().Remove(key).Apply();
    }
}

/*
 * Android file helpers: checks whether a path exists through Java.IO.File and maps a download URL
 * to a same-named file in the app's external Downloads directory.
 */
using System;
using System.IO;
using DORBEREL.Services;
namespace DORBEREL.Android.Droid
{
    public class LocalPath : ILocalPath
    {
        public LocalPath()
        {
        }

        public bool IsExist(string path)
        {
            Java.IO.File file = new Java.IO.File(path);
            return file.Exists();
        }

        public string LocalStorePath(string url)
        {
            // Takes the last segment of the URL path, so ".../files/a.pdf" gives "a.pdf" and a
            // path ending in '/' gives an empty name.
            string fileName = System.Linq.Enumerable.Last(global::Android.Net.Uri.Parse(url).Path.Split('/'));
            return Path.Combine(Xamarin.Forms.Forms.Context.GetExternalFilesDir(global::Android.OS.Environment.DirectoryDownloads).AbsolutePath, fileName);
        }

    }
}

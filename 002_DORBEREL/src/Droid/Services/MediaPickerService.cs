/*
 * Android photo picking. Each public method starts a gallery or camera activity and awaits a task
 * that MainActivity hands to OnActivityResult to complete. Each start replaces the shared pending
 * source, so only one request is tracked at a time. Files come back with the image bytes read from
 * the file path as Base64.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Provider;
using Framework.Services;
using Xamarin.Forms;

namespace DORBEREL.Droid.Services
{
    /// <summary>
    /// 用相册或相机取照片，结果在MainActivity.OnActivityResult里回来；取消时返回null
    /// </summary>
    public class MediaPickerService : IMediaPickerService
    {
        /// <summary>
        /// These request codes tell this service's results apart from other activity results.
        /// </summary>
        const int PickPhoto = 1001;
        const int TakePhoto = 1002;
        static TaskCompletionSource<Intent> pending;

        public bool IsPhotosSupported => true;

        public bool IsCameraAvailable => true;

        public async Task<MediaPickerFile> SelectPhotoAsync(bool isCut, int quality)
        {
            var data = await StartForResult(new Intent(Intent.ActionPick).SetType("image/*"), PickPhoto);
            // A result without Data gives null, the same as a cancel.
            return data?.Data == null ? null : FromPath(data.Data.Path);
        }

        public async Task<MediaPickerFile> TakePhotoAsync(MediaPickerCameraOption option, bool isCut, int quality)
        {
            // The camera writes to a fixed file in the cache directory, so each capture overwrites
            // the last one; that path is read, not the returned intent.
            var file = new Java.IO.File(System.IO.Path.Combine(Forms.Context.CacheDir.AbsolutePath, "camera.jpg"));
            var intent = new Intent(MediaStore.ActionImageCapture).PutExtra(MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile(file));
            var data = await StartForResult(intent, TakePhoto);
            // OnActivityResult turns an OK result with no intent into an empty Intent, so a
            // capture that returns no data still counts here.
            return data == null ? null : FromPath(file.AbsolutePath);
        }

        public async Task<List<MediaPickerFile>> SelectMorePhoto(int maxCount, int quality)
        {
            var data = await StartForResult(new Intent(Intent.ActionPick).SetType("image/*").PutExtra(Intent.ExtraAllowMultiple, true), PickPhoto);
            if (data == null)
            {
                return null;
            }
            var files = new List<MediaPickerFile>();
            if (data.ClipData != null)
            {
                // Stops at maxCount: picking 5 with maxCount 3 keeps the first 3. A single pick
                // arrives in Data rather than ClipData.
                for (int i = 0; i < data.ClipData.ItemCount && files.Count < maxCount; i++)
                {
                    files.Add(FromPath(data.ClipData.GetItemAt(i).Uri.Path));
                }
            }
            else if (data.Data != null)
            {
                files.Add(FromPath(data.Data.Path));
            }
            return files;
        }

        static Task<Intent> StartForResult(Intent intent, int requestCode)
        {
            // The source is created before the activity starts, so a result always has a task to
            // complete.
            pending = new TaskCompletionSource<Intent>();
            ((Activity)Forms.Context).StartActivityForResult(intent, requestCode);
            return pending.Task;
        }

        public static void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == PickPhoto || requestCode == TakePhoto)
            {
                // TrySetResult ignores a result for an already completed task; a cancelled result
                // gives null.
                pending?.TrySetResult(resultCode == Result.Ok ? data ?? new Intent() : null);
            }
        }

        static MediaPickerFile FromPath(string path)
        {
            return new MediaPickerFile
            {
                Base64Image = Convert.ToBase64String(System.IO.File.ReadAllBytes(path)),
                Source = ImageSource.FromFile(path)
            };
        }
    }
}

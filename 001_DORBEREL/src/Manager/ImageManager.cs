/*
 * Uploads a batch of picked images one at a time to a single URL as base64 JSON and reports each
 * result to a callback while a progress indicator stays shown. The batch list and a counter live
 * on one lazily created instance. Each request's completion handler, whether success, HTTP error
 * or exception, does the same steps. It signs and delivers a result, advances the counter, starts
 * the next upload, and dismisses the indicator after the last one.
 */
using System;
using System.Collections.Generic;
using System.Net;
using DORBEREL.Enum;
using DORBEREL.Model;
using DORBEREL.Utils;
using Framework.Services;
using Xamarin.Forms;

namespace DORBEREL.Manager
{
    /// <summary>
    /// Holds one image's base64 payload and display source. The upload flow here never sets Url or
    /// IsUpLoad.
    /// </summary>
    public class ImageModel
    {
        public string Base64 { get; set; }
        public string Url { get; set; }
        public ImageSource Source { get; set; }
        public bool IsUpLoad = false;
    }
    public class UpLoadImageManager
    {
        private int count;
        private static UpLoadImageManager instance = null;
        /// <summary>
        /// Returns the same instance on every call, creating it on first use.
        /// </summary>
        public static UpLoadImageManager ShareInstance()
        {
            if (instance == null)
            {
                instance = new UpLoadImageManager();
            }
            return instance;
        }

        public void UpLoadImage(List<MediaPickerFile> mediaFiles, string url, Action<JSCallBackBaseModel<string>> action)
        {
            try
            {
                // A null or empty list does nothing: no indicator is shown and the callback is
                // never invoked.
                if (mediaFiles != null && mediaFiles.Count > 0)
                {
                    DependencyService.Get<IProgressHUD>().show("", -1);
                    // Batch state is reset before the first request because the completion
                    // handlers pick the next image as list[count].
                    count = 0;
                    list = new List<ImageModel>();
                    foreach (var item in mediaFiles)
                    {
                        ImageModel model = new ImageModel() { Base64 = item.Base64Image, Source = item.Source };
                        list.Add(model);
                    }
                    // Only the first upload starts here; each later one is started from the
                    // previous request's completion handler.
                    this.UpLoadImage(list[0], url, action);
                }
            }
            catch (Exception)
            {
            }
        }

        List<ImageModel> list;
        private static void CheckIsUpLoadEnd(Action<bool> actionEnd)
        {
        }
        public void UpLoadImage(ImageModel mediaFile, string url, Action<JSCallBackBaseModel<string>> action)
        {
            // The request body carries only the base64 text, under headPicContentBase64.
            object json = new { headPicContentBase64 = mediaFile.Base64 };
            JSCallBackBaseModel<string> back = new JSCallBackBaseModel<string>();
            back.JSCallType = JSAPPCallType.Camera;
            HttpRequest.AsyncPost<object, APIResult<string>>(url, json, (APIResult<string> result) =>
            {
                // Code 100 counts as success. Any other code is reported as a failure with a fixed
                // message and leaves Data unset.
                if (result.Code == 100)
                {
                    back.Success("头像上传成功");
                    back.Data = result.Data;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // On success the returned data is also passed to the device service's
                        // CopyString on the main thread.
                        DependencyService.Get<IDeviceInfoServices>().CopyString(result.Data);
                    });

                }
                else
                {
                    back.Failed("头像上传失败");
                }
                // The sign is computed after status and data are set, so it covers the final
                // result sent to the callback.
                back.Sign = JSSignHelper.MakeSign(back);
                action?.Invoke(back);
                // Example: with 3 images, the first completion makes count 1 and sends list[1].
                // After the third, count is 3, equal to the list size, so the indicator is
                // dismissed.
                count++;
                if (list.Count > count)
                {
                    this.UpLoadImage(list[count], url, action);
                }
                else
                {
                    DependencyService.Get<IProgressHUD>().dismiss();
                }
            }, (HttpStatusCode obj) =>
            {
                // An HTTP failure is reported with the status code's name and still advances to
                // the next image, so one failed upload does not end the batch.
                back.Failed(obj.ToString());
                back.Sign = JSSignHelper.MakeSign(back);
                action?.Invoke(back);
                count++;
                if (list.Count > count)
                {
                    this.UpLoadImage(list[count], url, action);
                }
                else
                {
                    DependencyService.Get<IProgressHUD>().dismiss();
                }
            }, (Exception obj) =>
            {
                // An exception reports its message and continues the chain the same way.
                back.Failed(obj.Message);
                back.Sign = JSSignHelper.MakeSign(back);
                action?.Invoke(back);
                count++;
                if (list.Count > count)
                {
                    this.UpLoadImage(list[count], url, action);
                }
                else
                {
                    DependencyService.Get<IProgressHUD>().dismiss();
                }
            });
        }
    }
}

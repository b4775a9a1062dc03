/*
 * Contract for picking and capturing photos, each returned both as Base64 and as an ImageSource.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Framework.Services
{
    /// <summary>
    /// 选择照片或拍照；用户取消时返回null
    /// </summary>
    public interface IMediaPickerService
    {
        bool IsPhotosSupported { get; }
        bool IsCameraAvailable { get; }
        Task<MediaPickerFile> SelectPhotoAsync(bool isCut, int quality);
        Task<MediaPickerFile> TakePhotoAsync(MediaPickerCameraOption option, bool isCut, int quality);
        /// <summary>
        /// On Android, the list holds at most maxCount files.
        /// </summary>
        Task<List<MediaPickerFile>> SelectMorePhoto(int maxCount, int quality);
    }

    public class MediaPickerFile
    {
        public string Base64Image { get; set; }
        public ImageSource Source { get; set; }
    }

    public enum MediaPickerCameraOption
    {
        /// <summary>
        /// Front is the only camera option.
        /// </summary>
        Front
    }
}

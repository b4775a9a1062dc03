/*
 * Contract for device facts and actions: storage paths, app and phone details, opening URLs and
 * copying to the clipboard.
 */
namespace Framework.Services
{
    public interface IDeviceInfoServices
    {
        /// <summary>
        /// 下载文件在本机保存的完整路径
        /// </summary>
        string LocalPath(string fileName);
        AppInfo CurrentVersion();
        void OpenUrl(string url);
        /// <summary>
        /// Returns whether the copy succeeded.
        /// </summary>
        bool CopyString(string str);
    }

    public class AppInfo
    {
        public string Version { get; set; }
        public string PhoneModel { get; set; }
        public string PhoneSDK { get; set; }
        public string DeviceName { get; set; }
    }
}

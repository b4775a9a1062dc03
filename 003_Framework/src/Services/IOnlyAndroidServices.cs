/*
 * Android-only action that opens a downloaded APK file for installation.
 */
namespace Framework.Services
{
    public interface IOnlyAndroidServices
    {
        void OpenAPK(string path);
    }
}

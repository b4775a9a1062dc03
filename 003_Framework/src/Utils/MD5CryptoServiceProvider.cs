/*
 * Subclass of MD5 that adds only a public parameterless constructor.
 */
namespace Framework.Utils
{
    public class MD5CryptoServiceProvider : MD5
    {
        public MD5CryptoServiceProvider()
        {
        }
    }
}

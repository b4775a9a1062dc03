/*
 * Turns version text into a comparable System.Version with absent parts set to zero.
 */
using System;

namespace DORBEREL.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// 版本号按段比较，缺少的段为0；转换失败时为0.0.0.0
        /// </summary>
        public static Version ToVersion(this string str)
        {
            return Version.TryParse(str, out Version value)
                ? new Version(value.Major, value.Minor, Math.Max(value.Build, 0), Math.Max(value.Revision, 0))
                : new Version(0, 0, 0, 0);
        }
    }
}

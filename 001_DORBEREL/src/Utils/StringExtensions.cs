namespace DORBEREL.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// 转换失败时为0
        /// </summary>
        public static int ToInt(this string str)
        {
            return int.TryParse(str, out int value) ? value : 0;
        }
    }
}

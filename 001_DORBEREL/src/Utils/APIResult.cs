/*
 * A generic response envelope with a status code, a message and a payload. A new instance starts
 * in the success state, with Code 100, an empty message and default Data. JSON that leaves out a
 * field therefore keeps that starting value after deserialization.
 */
namespace DORBEREL.Utils
{
    public class APIResult<T>
    {
        /// <summary>
        /// 100表示成功。如果100则请求成功,失败则请求失败
        /// </summary>
        /// <value>The code.</value>
        public int Code { get; set; }
        /// <summary>
        /// 消息文本
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }
        /// <summary>
        /// 如果成功有数据则返回
        /// </summary>
        /// <value>The data.</value>
        public T Data { get; set; }

        public APIResult()
        {
            Code = 100;
            Data = default(T);
            Message = string.Empty;
        }
    }
}

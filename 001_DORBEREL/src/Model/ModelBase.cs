/*
 * Generic request envelope that wraps a Data payload with Ticket, Version, Token and Sign fields.
 */
namespace DORBEREL.Model
{
    /// <summary>
    /// 发给服务器的请求，Sign由APISignHelper生成
    /// </summary>
    public class ModelBase<T>
    {
        public string Ticket { get; set; }
        public string Version { get; set; }
        public string Token { get; set; }
        public T Data { get; set; }
        public string Sign { get; set; }
    }
}

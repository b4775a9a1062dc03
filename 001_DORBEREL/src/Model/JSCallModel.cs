/*
 * Envelopes for the page bridge: what the page sends (a call type plus a payload) and what the app
 * sends back.
 */
using DORBEREL.Enum;

namespace DORBEREL.Model
{
    /// <summary>
    /// 网页通过APPCall发给APP的数据
    /// </summary>
    public class JSCallBaseModel<T>
    {
        public JSAPPCallType JSCallType { get; set; }
        public T Data { get; set; }
    }

    /// <summary>
    /// APP通过APPCallBack回给网页的数据，Sign由JSSignHelper生成
    /// </summary>
    public class JSCallBackBaseModel<T>
    {
        public string Ticket { get; set; }
        public string Version { get; set; }
        public JSAPPCallType JSCallType { get; set; }
        public T Data { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string Sign { get; set; }

        /// <summary>
        /// Success and Failed always set both fields together, so a reused object never keeps a
        /// message from an earlier outcome.
        /// </summary>
        public void Success(string message)
        {
            IsSuccess = true;
            Message = message;
        }

        public void Failed(string message)
        {
            IsSuccess = false;
            Message = message;
        }
    }
}

/*
 * A response envelope of message, numeric code and typed data, plus a string-data form with
 * factories for success and failure results.
 */
namespace Framework.Model
{
    public class FWResultModel<T>
    {
        public string Message { get; set; }
        public int Code { get; set; }
        public T Data { get; set; }
    }

    public class FWBaseResultModel : FWResultModel<string>
    {
        /// <summary>
        /// With no arguments Code is 1 here and 0 in Failed; each argument can be overridden on its
        /// own.
        /// </summary>
        public static FWBaseResultModel Success(string msg = "成功", string data = "SUCCESS", int code = 1)
        {
            var m = new FWBaseResultModel();
            m.Code = code;
            m.Message = msg;
            m.Data = data;
            return m;
        }

        public static FWBaseResultModel Failed(string msg = "失败", string data = "Failed",int code = 0)
        {
            var m = new FWBaseResultModel();
            m.Code = code;
            m.Message = msg;
            m.Data = data;
            return m;
        }
    }
}

/*
 * Holds an API reply: a numeric code, a message and a typed data payload.
 */
namespace Framework.Extensions
{
	public class APIResult<T>
	{
		public APIResult()
		{
			Code = 0;
			Data = default(T);
			Message = string.Empty;
		}

		public int Code { set; get; }

		public string Message { set; get; }

		public T Data { set; get; }
	}
}

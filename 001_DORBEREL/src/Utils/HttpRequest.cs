/*
 * Wraps HttpClient for JSON, form, raw-string, byte and GET requests. Every call creates and
 * disposes its own client and blocks on .Result for both the response and the body, so callers
 * should keep these off the UI thread; AsyncPost does this by running PostT on a worker task. The
 * typed methods deserialize the body with Json.NET and return default(TResult) on any failure,
 * including non-success status codes, so a failed request looks like an empty result. PostT
 * instead reports the outcome through optional success, failed and error callbacks.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace DORBEREL.Utils
{
    public class HttpRequest
    {
        /// <summary>
        /// Being async void, this gives the caller no task to await. The outcome arrives only
        /// through the callbacks, which run on the worker thread.
        /// </summary>
        public static async void AsyncPost<TEntity,TResult>(string url, TEntity entity,Action<TResult> success,Action<HttpStatusCode> failed, Action<Exception> error)
        {
            await Task.Run(() =>
            {
                new HttpRequest().PostT(url,entity,success,failed,error);
            });
        }

        /// <summary>
        /// Serializes entity to JSON and posts it as a UTF-8 application/json body. A 2xx response
        /// is deserialized into TResult and passed to success, and any other status goes to failed.
        /// Exceptions go to error, including those thrown by the success or failed callbacks,
        /// because those callbacks run inside the try. Null callbacks are skipped.
        /// </summary>
        public void PostT<TEntity,TResult>(string url, TEntity entity,Action<TResult> success,Action<HttpStatusCode> failed, Action<Exception> error)
        {
            using (var http = new HttpClient())
            {
                try
                {
                    var data = JsonConvert.SerializeObject(entity);

                    var result = http.PostAsync(url, new StringContent(data, Encoding.UTF8, "application/json")).Result;
                    if (result == null)
                    {
                        if (failed != null)
                        {
                            failed(result.StatusCode);
                        }
                        return;
                    }
                    if (result.IsSuccessStatusCode)
                    {
                        if (success != null)
                        {
                            success(JsonConvert.DeserializeObject<TResult>(result.Content.ReadAsStringAsync().Result));
                        }
                    }
                    else
                    {
                        if (failed != null)
                        {
                            failed(result.StatusCode);
                        }
                    }
                }
                catch (HttpRequestException httrex)
                {
                    if (error != null)
                    {
                        error(httrex);
                    }
                }
                catch (Exception ex)
                {
                    if (error != null)
                    {
                        error(ex);
                    }
                }
            }
        }

        /// <summary>
        /// The same JSON post, but it returns the deserialized body directly.
        /// EnsureSuccessStatusCode turns a non-2xx status into an exception, which is caught, so
        /// the method then returns default(TResult).
        /// </summary>
        public TResult Post<TEntity, TResult>(string url, TEntity entity)
        {
            TResult ret;
            using (var http = new HttpClient())
            {
                try
                {
                    var data = JsonConvert.SerializeObject(entity);

                    var result = http.PostAsync(url, new StringContent(data, Encoding.UTF8, "application/json")).Result;
                    result.EnsureSuccessStatusCode();
                    ret = JsonConvert.DeserializeObject<TResult>(result.Content.ReadAsStringAsync().Result);   
                }
                catch (HttpRequestException httrex)
                {
                    ret = default(TResult);
                }
                catch (Exception ex)
                {
                    ret = default(TResult);
                }
            }
            return ret;
        }

        /// <summary>
        /// Posts formData URL-form-encoded, and a non-empty token is sent in a Token request
        /// header. The header goes on this call's own client, so it never reaches other requests.
        /// </summary>
        public TResult Post<TResult>(string url, Dictionary<string, string> formData, string token="")
        {
            TResult ret;
            using (var http = new HttpClient())
            {
                try
                {
                    if (!string.IsNullOrEmpty(token))
                    {
                        http.DefaultRequestHeaders.Add("Token", token);
                    }
                    var result = http.PostAsync(url, new FormUrlEncodedContent(formData)).Result;
                    result.EnsureSuccessStatusCode();
                    ret = JsonConvert.DeserializeObject<TResult>(result.Content.ReadAsStringAsync().Result);          
                }
                catch (HttpRequestException httrex)
                {
                    ret = default(TResult);
                }
                catch (Exception ex)
                {
                    ret = default(TResult);
                }
            }
            return ret;
        }

        /// <summary>
        /// Sends the string's UTF-8 bytes as the raw body with no content type set, then
        /// deserializes the response. A non-empty token is added as a Token header.
        /// </summary>
        public TResult Post<TResult>(string url, string base64String, string token="")
        {
            TResult ret;
            using (var http = new HttpClient())
            {
                StreamContent content = null;
                try
                {
                    if (!string.IsNullOrEmpty(token))
                    {
                        http.DefaultRequestHeaders.Add("Token", token);
                    }
                    content = new StreamContent(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(base64String)));
                    var result = http.PostAsync(url, content).Result;
                    result.EnsureSuccessStatusCode();
                    ret = JsonConvert.DeserializeObject<TResult>(result.Content.ReadAsStringAsync().Result);          
                }
                catch (HttpRequestException httrex)
                {
                    ret = default(TResult);
                }
                catch (Exception ex)
                {
                    ret = default(TResult);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the raw response text without deserializing it. On any failure it returns a
        /// fixed message string instead of throwing, so a caller can only detect failure by
        /// comparing against that text.
        /// </summary>
        public string Post(string url, string base64String, string token = "")
        {
            using (var http = new HttpClient())
            {
                try
                {

                    if (!string.IsNullOrEmpty(token))
                    {
                        http.DefaultRequestHeaders.Add("Token", token);
                    }
                    var content = new StreamContent(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(base64String)));
                    var result = http.PostAsync(url, content).Result;
                    result.EnsureSuccessStatusCode();
                    return result.Content.ReadAsStringAsync().Result;
                }
              
                catch (HttpRequestException httrex)
                {
                    return "支付异常";
                }
                catch (Exception ex)
                {
                    return "支付异常";
                }
            }
        }

        /// <summary>
        /// Appends each parameter as an escaped key=value pair through StringBuildUrl.BuildUrl,
        /// then uses the plain GET. For example, "a/b" with {id: 5} becomes "a/b?id=5&amp;".
        /// </summary>
        public TResult Get<TResult>(string url, Dictionary<string, object> param)
        {
            return Get<TResult>(StringBuildUrl.BuildUrl(url, param));
        }
		 

        /// <summary>
        /// A GET that deserializes the body; a non-2xx status and any exception both produce
        /// default(TResult).
        /// </summary>
        public TResult Get<TResult>(string url)
        {
            TResult ret;
            using (var http = new HttpClient())
            {
                try
                {
                    var result = http.GetAsync(url).Result;
                    result.EnsureSuccessStatusCode();
                    ret = JsonConvert.DeserializeObject<TResult>(result.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException httrex)
                {
                    ret = default(TResult);
                }
                catch (Exception ex)
                {
                    ret = default(TResult);
                }
            }
            return ret;
        }

        /// <summary>
        /// Posts the bytes unchanged in a ByteArrayContent body with no content type, and follows
        /// the same default-on-failure rule.
        /// </summary>
        public TResult PostUpLoadFile<TResult>(string url, byte[] bytes)
        {
            TResult ret;
            using (var http = new HttpClient())
            {
                ByteArrayContent content = null;
                try
                {
                    content = new ByteArrayContent(bytes);
                    var result = http.PostAsync(url, content).Result;
                    result.EnsureSuccessStatusCode();
                    ret = JsonConvert.DeserializeObject<TResult>(result.Content.ReadAsStringAsync().Result);
                }

catch (HttpRequestException httrex)
                {
                    ret = default(TResult);
                }
                catch (Exception ex)
                {
                    ret = default(TResult);
                }
            }
            return ret;
        }

    }


}

/*
 * Sends HTTP requests synchronously and turns each response body into a typed result, using
 * Json.NET for most methods and XmlUtility for PostXML. Every method creates and disposes its own
 * HttpClient and blocks on .Result both for the send and for reading the body. Every method
 * catches any exception, writes it to Debug output and returns default(TResult), so a caller
 * cannot tell a failed call from a reply that deserialized to null or zero. The dictionary Get
 * builds its query string through StringBuildUrl and then reuses the plain Get.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Framework.Utils;
using Newtonsoft.Json;

namespace Framework.Extensions {
    public class HttpHelper {

        /// <summary>
        /// Serializes the entity to JSON and posts it as a UTF-8 application/json body; a non-2xx
        /// status makes EnsureSuccessStatusCode throw, which ends in a catch and yields
        /// default(TResult).
        /// </summary>
        public TResult Post<TEntity, TResult>(string url, TEntity entity) {
            using (var httpClient = new HttpClient()) {
                try {
                    var json = JsonConvert.SerializeObject(entity);
                    var response = httpClient.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json")).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException hre) {
                    Debug.WriteLine(hre);
                    return default(TResult);
                }
                catch (Exception e) {
                    Debug.WriteLine(e);
                    return default(TResult);
                }
            }
        }

        /// <summary>
        /// Sends the dictionary as an application/x-www-form-urlencoded body, with
        /// FormUrlEncodedContent encoding both keys and values.
        /// </summary>
        public TResult Post<TResult>(string url, System.Collections.Generic.Dictionary<string, string> formData) {
            using (var httpClient = new HttpClient()) {
                try {
                    var response = httpClient.PostAsync(url, new FormUrlEncodedContent(formData)).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException hre) {
                    Debug.WriteLine(hre);
                    return default(TResult);
                }
                catch (Exception e) {
                    Debug.WriteLine(e);
                    return default(TResult);
                }
            }
        }

        /// <summary>
        /// Posts the string's UTF-8 bytes as a raw stream with no content type header; the text is
        /// sent as given and is not decoded from base64 here.
        /// </summary>
        public TResult Post<TResult>(string url, string base64String) {
            using (var httpClient = new HttpClient()) {
                try {
                    byte[] bytes = Encoding.UTF8.GetBytes(base64String);
                    var stream = new System.IO.MemoryStream(bytes);
                    var b = new StreamContent(stream);
                    var response = httpClient.PostAsync(url, b).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException hre) {
                    Debug.WriteLine(hre);
                    return default(TResult);
                }
                catch (Exception e) {
                    Debug.WriteLine(e);
                    return default(TResult);
                }
            }
        }

        /// <summary>
        /// Sends the XML text with an application/xml content type and parses the reply with
        /// XmlUtility.ToEntity instead of Json.NET.
        /// </summary>
        public TResult PostXML<TResult>(string url, string xml) {
            using (var httpClient = new HttpClient()) {
                try {
                    byte[] bytes = Encoding.UTF8.GetBytes(xml);
                    var content = new ByteArrayContent(bytes);
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/xml");
                    var response = httpClient.PostAsync(url, content).Result;
                    response.EnsureSuccessStatusCode();
                    return XmlUtility.ToEntity<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException hre) {
                    Debug.WriteLine(hre);
                    return default(TResult);
                }
                catch (Exception e) {
                    Debug.WriteLine(e);
                    return default(TResult);
                }
            }
        }

        /// <summary>
        /// Appends the parameters to url with BuildUrl, giving a query such as
        /// ?id=5&amp;q=a%20b&amp; with a trailing '&amp;', then defers to the string Get.
        /// </summary>
        public TResult Get<TResult>(string url, System.Collections.Generic.Dictionary<string, object> param) {
            // Values are URL-encoded but keys are appended as plain text, so keys holding
            // '&', '=' or spaces change the query.
            return Get<TResult>(StringBuildUrl.BuildUrl(url, param));
        }

        /// <summary>
        /// Sends a GET with no extra headers; on success the body is read as a string and
        /// deserialized from JSON into TResult.
        /// </summary>
        public TResult Get<TResult>(string url) {
            using (var httpClient = new HttpClient()) {
                try {
                    var response = httpClient.GetAsync(url).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException hre) {
                    Debug.WriteLine(hre);
                    return default(TResult);
                }
                catch (Exception e) {
                    Debug.WriteLine(e);
                    return default(TResult);
                }
            }
        }

        /// <summary>
        /// Uploads the bytes as one multipart/form-data part named file, with an octet-stream type
        /// and a .jpg file name that is the same on every call.
        /// </summary>
        public TResult UpLoadImageData<TResult>(string url, byte[] bytes) {
            using (var httpClient = new HttpClient()) {
                try {
                    var byteArrayContent = new ByteArrayContent(bytes);
                    byteArrayContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") {
                        Name = "file",
                        FileName = Guid.Empty.ToString() + ".jpg",
                    };

                    var content = new MultipartFormDataContent();
                    content.Add(byteArrayContent);
                    // The status code is not checked here, so an error reply's body still goes to
                    // the JSON deserializer; only an exception, such as unparseable JSON, returns
                    // default(TResult).
                    var result = httpClient.PostAsync(url, content).Result;
                    return JsonConvert.DeserializeObject<TResult>(result.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException hre) {
                    Debug.WriteLine(hre);
                    return default(TResult);
                }
                catch (Exception e) {
                    Debug.WriteLine(e);
                    return default(TResult);
                }
            }
        }
    }
}

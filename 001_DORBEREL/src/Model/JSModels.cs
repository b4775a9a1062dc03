/*
 * Payloads the page sends over the bridge, one shape per call type: script errors, payment,
 * camera, share link, installed-app checks and the H5 cache.
 */
using DORBEREL.Enum;

namespace DORBEREL.Model
{
    public class JSErrorModel
    {
        public string err { get; set; }
        public string url { get; set; }
    }

    public class JSCallPayModel
    {
        public int PayLogsType { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Chooses the payment channel; a value outside PayEnum, including 0, names no channel.
        /// </summary>
        public PayEnum Type { get; set; }
    }

    public class CameraImageModel
    {
        public string Type { get; set; }
        public string Url { get; set; }
        public bool IsCut { get; set; }
        public int MaxCount { get; set; }
    }

    public class LinkContent
    {
        public string title { get; set; }
        public string description { get; set; }
        public string webPageUrl { get; set; }
        public bool bText { get; set; }
        public string img { get; set; }
    }

    public class MusicContent
    {
    }

    public class VideoContent
    {
    }

    public class NeedInstallApp
    {
        public string Name { get; set; }
        public bool IsInstall { get; set; }
    }

    public class H5CacheModel
    {
        /// <summary>
        /// Type picks Save, Get or Delete, and JsonData holds the value as an already serialized
        /// JSON string.
        /// </summary>
        public H5CacheEnum Type { get; set; }
        public string Key { get; set; }
        public string JsonData { get; set; }
    }
}

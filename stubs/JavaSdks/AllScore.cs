// Stand-in for the AllScore pay SDK binding (com.android.library). Billing: nobody completes the
// payment here, so Pay sends the handler "0" (Activity.RESULT_CANCELED, not paid) unless a test
// has set Paid, then "-1" (RESULT_OK, paid).
namespace Com.Android.Library
{
    public class AllScorePayTask : global::Java.Lang.Object
    {
        public AllScorePayTask(global::Android.Content.Context p0) { }

        // Set only by a test's own call: while true, Pay reports the order paid.
        public static bool Paid { get; set; }

        public virtual void Pay(Bean.OrderInfo p0, global::Android.OS.Handler p1, string p2, string p3)
        {
            p1.SendMessage(new global::Android.OS.Message { Obj = Paid ? "-1" : "0" });
        }
    }
}

namespace Com.Android.Library.Bean
{
    public class OrderInfo : global::Java.Lang.Object
    {
        public string MerchantId { get; set; }
        public string OutOrderId { get; set; }
        public string OutAcctId { get; set; }
        public string TransAmt { get; set; }
        public string NotifyUrl { get; set; }
        public string Subject { get; set; }
        public string SignType { get; set; }
        public string InputCharset { get; set; }
        public string Sign { get; set; }
    }
}

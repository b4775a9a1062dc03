// Stand-in for the Alipay SDK binding (com.alipay.sdk.app.PayTask). Billing: nobody completes the
// payment here, so PayV2 answers resultStatus "6001" (user cancelled) unless a test has set Paid.
using System.Collections.Generic;

namespace Com.Alipay.Sdk.App
{
    public class PayTask : global::Java.Lang.Object
    {
        public PayTask(global::Android.App.Activity p0) { }

        // Set only by a test's own call: while true, PayV2 answers "9000" (paid).
        public static bool Paid { get; set; }

        public virtual IDictionary<string, string> PayV2(string p0, bool p1) => Paid
            ? new Dictionary<string, string> { ["resultStatus"] = "9000", ["result"] = "", ["memo"] = "" }
            : new Dictionary<string, string> { ["resultStatus"] = "6001", ["result"] = "", ["memo"] = "用户中途取消" };
    }
}

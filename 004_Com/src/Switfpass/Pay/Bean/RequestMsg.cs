// Binding of the Java class com.switfpass.pay.bean.RequestMsg, which the bound members name; only its peer glue is bound.
using System;
using Android.Runtime;

namespace Com.Switfpass.Pay.Bean {

	[global::Android.Runtime.Register ("com/switfpass/pay/bean/RequestMsg", DoNotGenerateAcw=true)]
	public class RequestMsg : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/switfpass/pay/bean/RequestMsg", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestMsg); }
		}

		protected RequestMsg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

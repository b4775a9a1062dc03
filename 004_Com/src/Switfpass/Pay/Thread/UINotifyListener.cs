// Binding of the Java class com.switfpass.pay.thread.UINotifyListener, which the bound members name; only its peer glue is bound.
using System;
using Android.Runtime;

namespace Com.Switfpass.Pay.Thread {

	[global::Android.Runtime.Register ("com/switfpass/pay/thread/UINotifyListener", DoNotGenerateAcw=true)]
	public class UINotifyListener : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/switfpass/pay/thread/UINotifyListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UINotifyListener); }
		}

		protected UINotifyListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

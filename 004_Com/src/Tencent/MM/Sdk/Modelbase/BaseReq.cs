// Binding of the abstract Java class com.tencent.mm.sdk.modelbase.BaseReq (old WeChat SDK), which IWXAPI names; only its peer glue is bound.
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Modelbase {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/modelbase/BaseReq", DoNotGenerateAcw=true)]
	public abstract class BaseReq : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/modelbase/BaseReq", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseReq); }
		}

		protected BaseReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

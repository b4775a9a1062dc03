// Binding of the Java class com.tencent.mm.sdk.openapi.WXAPIFactory (old WeChat SDK): createWXAPI(Context, String), which WXPayEntryActivity1 calls.
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Openapi {

	/// <summary>
	/// No Java callable wrapper is generated, because the Java class already exists and this type
	/// only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/openapi/WXAPIFactory", DoNotGenerateAcw=true)]
	public class WXAPIFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/openapi/WXAPIFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WXAPIFactory); }
		}

		protected WXAPIFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method id, resolved on the first CreateWXAPI call and reused afterwards.
		/// </summary>
		static IntPtr id_createWXAPI_Landroid_content_Context_Ljava_lang_String_;
		[Register ("createWXAPI", "(Landroid/content/Context;Ljava/lang/String;)Lcom/tencent/mm/sdk/openapi/IWXAPI;", "")]
		public static unsafe global::Com.Tencent.MM.Sdk.Openapi.IWXAPI CreateWXAPI (global::Android.Content.Context p0, string p1)
		{
			if (id_createWXAPI_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_createWXAPI_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createWXAPI", "(Landroid/content/Context;Ljava/lang/String;)Lcom/tencent/mm/sdk/openapi/IWXAPI;");
			// p1 becomes a Java string local reference, which is freed in finally whether the call
			// returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two JNI arguments sit on the stack in the order of the Java signature:
				// Context first, then String.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// TransferLocalRef hands the returned local reference to the managed IWXAPI
				// wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Openapi.IWXAPI> (JNIEnv.CallStaticObjectMethod (class_ref, id_createWXAPI_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}

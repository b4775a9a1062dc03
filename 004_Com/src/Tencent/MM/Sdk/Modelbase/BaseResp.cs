// Binding of the abstract Java class com.tencent.mm.sdk.modelbase.BaseResp (old WeChat SDK), which IWXAPI names:
// its peer glue, the field errCode (as WXError) and getType() (as Type), which WXPayEntryActivity1 reads.
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Modelbase {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/modelbase/BaseResp", DoNotGenerateAcw=true)]
	public abstract class BaseResp : global::Java.Lang.Object {

		/// <summary>
		/// JNI field id of errCode, looked up on the first WXError read and reused by every later
		/// one.
		/// </summary>
		static IntPtr errCode_jfieldId;

		[Register ("errCode")]
		public int WXError {
			get {
				if (errCode_jfieldId == IntPtr.Zero)
					errCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errCode", "I");
				// Reads the int field straight from this object's Java instance, so each get
				// returns the current Java value.
				return JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, errCode_jfieldId);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the Java class once into java_class_handle and hands back
				// that cached reference afterwards.
				return JNIEnv.FindClass ("com/tencent/mm/sdk/modelbase/BaseResp", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseResp); }
		}

		protected BaseResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Called when Java's getType() is registered for a managed subclass; the native-callable
		/// delegate is built once and kept in cb_getType.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java's getType() lands here: the managed peer of native__this is found without taking
		/// ownership of the reference, and its Type is returned.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Modelbase.BaseResp __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Modelbase.BaseResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		public abstract int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")] get;
		}
	}
}

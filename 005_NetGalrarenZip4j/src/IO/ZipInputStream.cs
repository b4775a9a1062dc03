/*
 * Wraps the Java class net.galraren.zip4j.io.ZipInputStream, a java.io.InputStream built on a
 * BaseInputStream, so managed code can construct it and call read() and close(boolean) through
 * JNI. Read and Close each cache their Java method ID on first use. Each makes a virtual JNI call
 * for this exact type or a non-virtual one for managed subclasses. Registered callback delegates
 * let Java reach managed overrides of both.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Galraren.Zip4j.IO {
	[global::Android.Runtime.Register ("net/galraren/zip4j/io/ZipInputStream", DoNotGenerateAcw=true)]
	public class ZipInputStream : global::Java.IO.InputStream {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks the class up once and caches the reference in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/io/ZipInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZipInputStream); }
		}

		/// <summary>
		/// Wraps an existing Java ZipInputStream; transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected ZipInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lnet_galraren_zip4j_io_BaseInputStream_;
		[Register (".ctor", "(Lnet/galraren/zip4j/io/BaseInputStream;)V", "")]
		public unsafe ZipInputStream (global::Net.Galraren.Zip4j.IO.BaseInputStream @is) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java created the object first and is only attaching this peer, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@is);
				// Subclasses are created through their own type so that Java builds their peer
				// class rather than a plain ZipInputStream.
				if (GetType () != typeof (ZipInputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lnet/galraren/zip4j/io/BaseInputStream;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lnet/galraren/zip4j/io/BaseInputStream;)V", __args);
					return;
				}

				if (id_ctor_Lnet_galraren_zip4j_io_BaseInputStream_ == IntPtr.Zero)
					id_ctor_Lnet_galraren_zip4j_io_BaseInputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/galraren/zip4j/io/BaseInputStream;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_galraren_zip4j_io_BaseInputStream_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_galraren_zip4j_io_BaseInputStream_, __args);
			} finally {
			}
		}

		static Delegate cb_close_Z;
#pragma warning disable 0169
		static Delegate GetClose_ZHandler ()
		{
			if (cb_close_Z == null)
				cb_close_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Close_Z);
			return cb_close_Z;
		}

		/// <summary>
		/// skipCRCCheck comes from Java as a JNI boolean and is handed to the virtual Close, so a
		/// managed override receives it unchanged.
		/// </summary>
		static void n_Close_Z (IntPtr jnienv, IntPtr native__this, bool skipCRCCheck)
		{
			global::Net.Galraren.Zip4j.IO.ZipInputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.ZipInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close (skipCRCCheck);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds an overload next to the parameterless Close inherited from InputStream; it forwards
		/// skipCRCCheck to the Java close(boolean).
		/// </summary>
		static IntPtr id_close_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='ZipInputStream']/method[@name='close' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("close", "(Z)V", "GetClose_ZHandler")]
		public virtual unsafe void Close (bool skipCRCCheck)
		{
			if (id_close_Z == IntPtr.Zero)
				id_close_Z = JNIEnv.GetMethodID (class_ref, "close", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (skipCRCCheck);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.IO.ZipInputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.ZipInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		/// <summary>
		/// Overrides InputStream.Read(), so callers holding this as a plain Java.IO.InputStream
		/// still reach this class's read(); by that contract the result is a byte 0 to 255, or -1
		/// at end of stream.
		/// </summary>
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				// The non-virtual branch lets a managed override call base.Read() and get the Java
				// result instead of recursing through n_Read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

	}
}

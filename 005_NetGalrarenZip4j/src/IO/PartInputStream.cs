/*
 * Wraps the Java class net.galraren.zip4j.io.PartInputStream, a BaseInputStream, so managed code
 * can build it from a RandomAccessFile, two longs and an UnzipEngine, and call
 * checkAndReadAESMacBytes through JNI. Java can call back into a managed override through the
 * registered handler. When such an override calls base, the Java implementation runs directly
 * rather than looping back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Galraren.Zip4j.IO {
	[global::Android.Runtime.Register ("net/galraren/zip4j/io/PartInputStream", DoNotGenerateAcw=true)]
	public class PartInputStream : global::Net.Galraren.Zip4j.IO.BaseInputStream {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks the class up on first use and stores the reference in java_class_handle,
		/// so later reads reuse it without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/io/PartInputStream", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType to choose between a virtual JNI call and a
		/// non-virtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PartInputStream); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected PartInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_RandomAccessFile_JJLnet_galraren_zip4j_unzip_UnzipEngine_;
		[Register (".ctor", "(Ljava/io/RandomAccessFile;JJLnet/galraren/zip4j/unzip/UnzipEngine;)V", "")]
		public unsafe PartInputStream (global::Java.IO.RandomAccessFile raf, long start, long len, global::Net.Galraren.Zip4j.Unzip.UnzipEngine unzipEngine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is only attaching
			// this managed peer, so no second Java instance may be built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (raf);
				__args [1] = new JValue (start);
				__args [2] = new JValue (len);
				__args [3] = new JValue (unzipEngine);
				// For a managed subclass, creation goes through the subclass type, so Java
				// instantiates that subclass's own peer class rather than a plain PartInputStream.
				if (GetType () != typeof (PartInputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/RandomAccessFile;JJLnet/galraren/zip4j/unzip/UnzipEngine;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/RandomAccessFile;JJLnet/galraren/zip4j/unzip/UnzipEngine;)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_RandomAccessFile_JJLnet_galraren_zip4j_unzip_UnzipEngine_ == IntPtr.Zero)
					id_ctor_Ljava_io_RandomAccessFile_JJLnet_galraren_zip4j_unzip_UnzipEngine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/RandomAccessFile;JJLnet/galraren/zip4j/unzip/UnzipEngine;)V");
				// StartCreateInstance allocates the object and TransferLocalRef lets SetHandle
				// take over its local reference; FinishCreateInstance then runs the Java
				// constructor with the four arguments in descriptor order.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_RandomAccessFile_JJLnet_galraren_zip4j_unzip_UnzipEngine_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_RandomAccessFile_JJLnet_galraren_zip4j_unzip_UnzipEngine_, __args);
			} finally {
			}
		}

		static Delegate cb_checkAndReadAESMacBytes;
#pragma warning disable 0169
		static Delegate GetCheckAndReadAESMacBytesHandler ()
		{
			if (cb_checkAndReadAESMacBytes == null)
				cb_checkAndReadAESMacBytes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckAndReadAESMacBytes);
			return cb_checkAndReadAESMacBytes;
		}

		/// <summary>
		/// Java calls this when checkAndReadAESMacBytes is invoked on a managed subclass; it finds
		/// the peer without taking ownership of native__this and calls the virtual method, so the
		/// override runs.
		/// </summary>
		static void n_CheckAndReadAESMacBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.IO.PartInputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.PartInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckAndReadAESMacBytes ();
		}
#pragma warning restore 0169

		static IntPtr id_checkAndReadAESMacBytes;
		[Register ("checkAndReadAESMacBytes", "()V", "GetCheckAndReadAESMacBytesHandler")]
		protected virtual unsafe void CheckAndReadAESMacBytes ()
		{
			if (id_checkAndReadAESMacBytes == IntPtr.Zero)
				id_checkAndReadAESMacBytes = JNIEnv.GetMethodID (class_ref, "checkAndReadAESMacBytes", "()V");
			try {

				// A non-virtual call for subclasses makes base.CheckAndReadAESMacBytes() run the
				// Java code; a virtual call would dispatch back through n_CheckAndReadAESMacBytes
				// into the override and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkAndReadAESMacBytes);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkAndReadAESMacBytes", "()V"));
			} finally {
			}
		}

	}
}

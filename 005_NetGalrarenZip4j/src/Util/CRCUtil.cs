/*
 * Binds the Java CRCUtil class for .NET callers and turns each managed call into a JNI call. The
 * class handle and each method or constructor ID are looked up on first use and then cached in
 * static fields. ComputeFileCRC copies the path into a Java string and calls the static Java
 * method, which returns the CRC as a long. The Java string is released in a finally block.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Net.Galraren.Zip4j.Progress;

namespace Net.Galraren.Zip4j.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='CRCUtil']"
	[Register ("net/galraren/zip4j/util/CRCUtil", DoNotGenerateAcw=true)]
	public class CRCUtil : Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/util/CRCUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CRCUtil); }
		}

		protected CRCUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='CRCUtil']/constructor[@name='CRCUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CRCUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object is bound to a Java instance, so
			// creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created as its own registered Java type, so this path
				// goes by GetType() and the "()V" signature instead of the cached CRCUtil
				// constructor ID.
				if (GetType () != typeof (CRCUtil)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID is zero only until the first base-type construction, and the lookup
				// result is stored for later calls.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_computeFileCRC_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='CRCUtil']/method[@name='computeFileCRC' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("computeFileCRC", "(Ljava/lang/String;)J", "")]
		public static unsafe long ComputeFileCRC (string inputFile)
		{
			if (id_computeFileCRC_Ljava_lang_String_ == IntPtr.Zero)
				id_computeFileCRC_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "computeFileCRC", "(Ljava/lang/String;)J");
			// The local reference made here is deleted in the finally block, even when the Java
			// call throws.
			IntPtr native_inputFile = JNIEnv.NewString (inputFile);
			try {
				long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_computeFileCRC_Ljava_lang_String_, new JValue (native_inputFile));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_inputFile);
			}
		}

		static IntPtr id_computeFileCRC_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='CRCUtil']/method[@name='computeFileCRC' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='net.galraren.zip4j.progress.ProgressMonitor']]"
		[Register ("computeFileCRC", "(Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;)J", "")]
		public static unsafe long ComputeFileCRC (string inputFile, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor)
		{
			if (id_computeFileCRC_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ == IntPtr.Zero)
				id_computeFileCRC_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ = JNIEnv.GetStaticMethodID (class_ref, "computeFileCRC", "(Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;)J");
			IntPtr native_inputFile = JNIEnv.NewString (inputFile);
			try {
				// Only the path string gets a local reference in this method, so it is the only
				// reference the finally block deletes.
				long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_computeFileCRC_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_, new JValue (native_inputFile), new JValue (progressMonitor));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_inputFile);
			}
		}

	}
}

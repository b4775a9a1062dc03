/*
 * Wraps a Java class that extracts entries from a zip archive, so that managed code can call it
 * and managed subclasses can override it. Each public method lazily resolves and caches a JNI
 * method ID against the shared class reference, packs its arguments into a stack-allocated JValue
 * array in the order of the Java signature, and then calls into Java. The static n_ methods run
 * the other way: when Java calls an overridden method on a managed subclass, they turn the raw JNI
 * handles back into managed objects and dispatch to the virtual C# method. The class handle,
 * method IDs and callback delegates are static and shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Net.Galraren.Zip4j.Unzip {
	/// <summary>
	/// <para>Extracts compressed files. </para>
	/// </summary>
	/// <java-name>
	/// net/galraren/zip4j/unzip/Unzip
	/// </java-name>
	[global::Android.Runtime.Register ("net/galraren/zip4j/unzip/Unzip", DoNotGenerateAcw=true)]
	public class Unzip : global::Java.Lang.Object {

		/// <summary>
		/// Cached reference to the Java class; FindClass takes it by ref so the lookup runs only
		/// while it is still zero, and later reads return the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/unzip/Unzip", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in each method to choose
		/// between virtual and non-virtual dispatch into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Unzip); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this
		/// wrapper takes ownership of the passed reference.
		/// </summary>
		protected Unzip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, zero until the first construction of an exact Unzip instance.
		/// </summary>
		static IntPtr id_ctor_Lnet_galraren_zip4j_model_ZipModel_;
		[Register (".ctor", "(Lnet/galraren/zip4j/model/ZipModel;)V", "")]
		public unsafe Unzip (global::Net.Galraren.Zip4j.Model.ZipModel zipModel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot, matching the single ZipModel parameter of the constructor signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (zipModel);
				// For a managed subclass, the instance is created from the subclass's own Java
				// type, found through GetType(), so that Java calls reach the managed overrides;
				// the early return skips the Unzip-only path below.
				if (GetType () != typeof (Unzip)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/galraren/zip4j/model/ZipModel;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/galraren/zip4j/model/ZipModel;)V", __args);
					return;
				}

				// The constructor ID is looked up on class_ref only once and reused after that.
				if (id_ctor_Lnet_galraren_zip4j_model_ZipModel_ == IntPtr.Zero)
					id_ctor_Lnet_galraren_zip4j_model_ZipModel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/galraren/zip4j/model/ZipModel;)V");
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on it; TransferLocalRef lets the wrapper own the new local
				// reference.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_galraren_zip4j_model_ZipModel_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_galraren_zip4j_model_ZipModel_, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate, built once by the handler below and reused for every
		/// registration.
		/// </summary>
		static Delegate cb_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		/// <summary>
		/// Named as the connector in the Register attribute on ExtractAll; the runtime calls it
		/// when binding the Java method to a managed override.
		/// </summary>
		static Delegate GetExtractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
		{
			if (cb_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
				cb_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ExtractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
			return cb_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for extractAll. DoNotTransfer is used because the incoming
		/// references belong to the JNI call frame, not to the wrappers. The ! operators only
		/// silence nullable analysis and add no runtime check. The final call is virtual, so a
		/// subclass override runs.
		/// </summary>
		static void n_ExtractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_unzipParameters, IntPtr native_outPath, IntPtr native_progressMonitor, bool runInThread)
		{
			global::Net.Galraren.Zip4j.Unzip.Unzip __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Unzip.Unzip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipParameters> (native_unzipParameters, JniHandleOwnership.DoNotTransfer)!;
			string outPath = JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer)!;
			__this.ExtractAll (unzipParameters, outPath, progressMonitor, runInThread);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for extractAll, resolved on first call.
		/// </summary>
		static IntPtr id_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		/// <summary>
		/// <para>Extracts all files to the given directory.</para>
		/// </summary>
		/// <java-name>
		/// extractAll
		/// </java-name>
		[Register ("extractAll", "(Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetExtractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
		public virtual unsafe void ExtractAll (global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters, string outPath, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor, bool runInThread)
		{
			// Lazy lookup; it needs class_ref, which resolves the class itself on first access.
			if (id_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
				id_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "extractAll", "(Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
			// Only the string needs a new Java local reference; the model objects already wrap
			// Java handles and are passed as they are.
			IntPtr native_outPath = JNIEnv.NewString (outPath);
			try {
				// Slots follow the JNI signature order: UnzipParameters, String, ProgressMonitor,
				// then the boolean (Z).
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (unzipParameters);
				__args [1] = new JValue (native_outPath);
				__args [2] = new JValue (progressMonitor);
				__args [3] = new JValue (runInThread);
				// For an exact Unzip, an ordinary virtual Java call is made. For a subclass, the
				// Java base implementation is called non-virtually, so a managed override that
				// calls base.ExtractAll does not loop back into itself through Java dispatch; that
				// branch looks up the method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_extractAll_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractAll", "(Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_outPath);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for extractFile, created on first request.
		/// </summary>
		static Delegate cb_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		/// <summary>
		/// Connector named in the Register attribute on ExtractFile, used when a managed subclass
		/// overrides it.
		/// </summary>
		static Delegate GetExtractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
		{
			if (cb_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
				cb_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ExtractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
			return cb_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		}

		/// <summary>
		/// Converts the six JNI arguments, two of them Java strings, into managed values without
		/// taking ownership, then dispatches virtually to ExtractFile.
		/// </summary>
		static void n_ExtractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fileHeader, IntPtr native_outPath, IntPtr native_unzipParameters, IntPtr native_newFileName, IntPtr native_progressMonitor, bool runInThread)
		{
			global::Net.Galraren.Zip4j.Unzip.Unzip __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Unzip.Unzip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.FileHeader fileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (native_fileHeader, JniHandleOwnership.DoNotTransfer)!;
			string outPath = JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipParameters> (native_unzipParameters, JniHandleOwnership.DoNotTransfer)!;
			string newFileName = JNIEnv.GetString (native_newFileName, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer)!;
			__this.ExtractFile (fileHeader, outPath, unzipParameters, newFileName, progressMonitor, runInThread);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for extractFile, resolved on first call.
		/// </summary>
		static IntPtr id_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		/// <summary>
		/// <para>Extracts file as specified by fileHeader to the given output path.</para>
		/// </summary>
		/// <java-name>
		/// extractFile
		/// </java-name>
		[Register ("extractFile", "(Lnet/galraren/zip4j/model/FileHeader;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetExtractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
		public virtual unsafe void ExtractFile (global::Net.Galraren.Zip4j.Model.FileHeader fileHeader, string outPath, global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters, string newFileName, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor, bool runInThread)
		{
			if (id_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
				id_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "extractFile", "(Lnet/galraren/zip4j/model/FileHeader;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
			// Both strings become new local references, and both are deleted in the finally block
			// below.
			IntPtr native_outPath = JNIEnv.NewString (outPath);
			IntPtr native_newFileName = JNIEnv.NewString (newFileName);
			try {
				// Six slots in signature order: FileHeader, output path, UnzipParameters, new file
				// name, ProgressMonitor, boolean.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (fileHeader);
				__args [1] = new JValue (native_outPath);
				__args [2] = new JValue (unzipParameters);
				__args [3] = new JValue (native_newFileName);
				__args [4] = new JValue (progressMonitor);
				__args [5] = new JValue (runInThread);
				// The same dispatch rule as ExtractAll: virtual for an exact Unzip, non-virtual on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_extractFile_Lnet_galraren_zip4j_model_FileHeader_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractFile", "(Lnet/galraren/zip4j/model/FileHeader;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
			} finally {
				// Deletes the two local references created before the try, releasing them whether
				// or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_outPath);
				JNIEnv.DeleteLocalRef (native_newFileName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getInputStream callback; its Func form returns the handle Java
		/// receives.
		/// </summary>
		static Delegate cb_getInputStream_Lnet_galraren_zip4j_model_FileHeader_;
		/// <summary>
		/// Connector named in the Register attribute on GetInputStream.
		/// </summary>
		static Delegate GetGetInputStream_Lnet_galraren_zip4j_model_FileHeader_Handler ()
		{
			if (cb_getInputStream_Lnet_galraren_zip4j_model_FileHeader_ == null)
				cb_getInputStream_Lnet_galraren_zip4j_model_FileHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInputStream_Lnet_galraren_zip4j_model_FileHeader_);
			return cb_getInputStream_Lnet_galraren_zip4j_model_FileHeader_;
		}

		/// <summary>
		/// Unlike the other callbacks, this one returns a value: the managed override's result is
		/// turned into a local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetInputStream_Lnet_galraren_zip4j_model_FileHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileHeader)
		{
			global::Net.Galraren.Zip4j.Unzip.Unzip __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Unzip.Unzip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.FileHeader fileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (native_fileHeader, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates the local reference handed back across JNI, so the managed
			// wrapper keeps its own reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInputStream (fileHeader));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getInputStream, whose signature returns a ZipInputStream.
		/// </summary>
		static IntPtr id_getInputStream_Lnet_galraren_zip4j_model_FileHeader_;
		/// <summary>
		/// <para>Returns a <c> ZipInputStream </c> for the given file header </para>
		/// </summary>
		/// <returns>
		/// <para><c> ZipInputStream </c> for the corresponding <c> fileHeader </c> </para>
		/// </returns>
		/// <java-name>
		/// getInputStream
		/// </java-name>
		[Register ("getInputStream", "(Lnet/galraren/zip4j/model/FileHeader;)Lnet/galraren/zip4j/io/ZipInputStream;", "GetGetInputStream_Lnet_galraren_zip4j_model_FileHeader_Handler")]
		public virtual unsafe global::Net.Galraren.Zip4j.IO.ZipInputStream GetInputStream (global::Net.Galraren.Zip4j.Model.FileHeader fileHeader)
		{
			// Lazy lookup of the method ID, cached for later calls.
			if (id_getInputStream_Lnet_galraren_zip4j_model_FileHeader_ == IntPtr.Zero)
				id_getInputStream_Lnet_galraren_zip4j_model_FileHeader_ = JNIEnv.GetMethodID (class_ref, "getInputStream", "(Lnet/galraren/zip4j/model/FileHeader;)Lnet/galraren/zip4j/io/ZipInputStream;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (fileHeader);
				global::Net.Galraren.Zip4j.IO.ZipInputStream __ret;
				// The Java call returns a local reference, and TransferLocalRef makes the new
				// ZipInputStream wrapper take ownership of it, so no separate delete is needed
				// here.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.ZipInputStream> (JNIEnv.CallObjectMethod  (Handle, id_getInputStream_Lnet_galraren_zip4j_model_FileHeader_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.ZipInputStream> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputStream", "(Lnet/galraren/zip4j/model/FileHeader;)Lnet/galraren/zip4j/io/ZipInputStream;"), __args), JniHandleOwnership.TransferLocalRef);
				// The wrapped stream is returned to the caller, who takes charge of it from here.
				return __ret;
			} finally {
			}
		}
	}
}

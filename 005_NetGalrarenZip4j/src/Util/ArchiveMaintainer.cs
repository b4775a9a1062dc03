/*
 * Lets managed code use the Java class net/galraren/zip4j/util/ArchiveMaintainer through a peer
 * wrapper. Each public virtual method packs its arguments into a JValue array and forwards them
 * over JNI to the Java method with the same name and signature. Calls also run the other way: the
 * static n_ methods receive raw handles from Java, turn them into managed wrappers and call the
 * same public methods, so managed overrides take part. The class handle, the method IDs and the
 * callback delegates are looked up once and kept in static fields shared by every instance. The
 * public methods all call through Handle, so the object must be bound to a Java instance, by a
 * constructor or by wrapping, before they are used.
 */
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']"
	[global::Android.Runtime.Register ("net/galraren/zip4j/util/ArchiveMaintainer", DoNotGenerateAcw=true)]
	public class ArchiveMaintainer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached Java class reference. It is IntPtr.Zero until class_ref is first read;
		/// then FindClass fills it through the ref argument and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the exact-type constructor path resolve against this class.
		/// It is found by its JNI name, which uses slashes rather than dots.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The name here must match the one in the Register attribute on the class. A
				// different name would resolve a different Java class or none.
				return JNIEnv.FindClass ("net/galraren/zip4j/util/ArchiveMaintainer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations the nonvirtual call path targets when the
		/// runtime object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(). When they are equal, the object is exactly
		/// ArchiveMaintainer and an ordinary virtual JNI call is made. A subclass instead gets a
		/// nonvirtual call, so a managed override that calls base reaches the Java implementation
		/// instead of dispatching back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ArchiveMaintainer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ArchiveMaintainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the method ID of the Java no-argument constructor. The exact-type branch below
		/// looks it up on first use and reuses it for later instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']/constructor[@name='ArchiveMaintainer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ArchiveMaintainer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java class paired with that subclass type is
				// instantiated through its "()V" constructor rather than ArchiveMaintainer itself.
				// The early return then skips the base-class path.
				if (GetType () != typeof (ArchiveMaintainer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact-type path uses id_ctor, and it is looked up once against
				// class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// With TransferLocalRef, this wrapper takes ownership of the local reference
				// returned by StartCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance allocates the object, then
				// FinishCreateInstance runs the Java constructor on it. SetHandle must come
				// between them, because FinishCreateInstance works on Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of initProgressMonitorForMergeOp. It is
		/// created on first request and reused afterwards. The static field keeps it reachable for
		/// as long as native code may call it.
		/// </summary>
		static Delegate cb_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on
		/// InitProgressMonitorForMergeOp, which is how the runtime finds the native callback for a
		/// managed subclass that overrides the method. The Action takes four IntPtr values: the JNI
		/// environment, this, ZipModel and ProgressMonitor.
		/// </summary>
		static Delegate GetInitProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_Handler ()
		{
			if (cb_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_ == null)
				cb_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_);
			return cb_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_;
		}

		/// <summary>
		/// Entry point from Java. Each raw handle becomes a managed wrapper with DoNotTransfer,
		/// because the references still belong to the Java caller. The call goes through the
		/// virtual managed method, so an override runs.
		/// </summary>
		static void n_InitProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_progressMonitor)
		{
			// The this handle is expected to map to an ArchiveMaintainer wrapper, hence the
			// null-forgiving operator. The argument wrappers stay nullable and are passed through
			// as they are.
			ArchiveMaintainer __this = global::Java.Lang.Object.GetObject<ArchiveMaintainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.ZipModel? zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
			__this.InitProgressMonitorForMergeOp (zipModel, progressMonitor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for virtual calls, resolved once against class_ref. IntPtr.Zero
		/// means it has not been looked up yet.
		/// </summary>
		static IntPtr id_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']/method[@name='initProgressMonitorForMergeOp' and count(parameter)=2 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='net.galraren.zip4j.progress.ProgressMonitor']]"
		[Register ("initProgressMonitorForMergeOp", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/progress/ProgressMonitor;)V", "GetInitProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_Handler")]
		public virtual unsafe void InitProgressMonitorForMergeOp (global::Net.Galraren.Zip4j.Model.ZipModel? zipModel, global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor)
		{
			// Three signature strings must agree: this one, the one in the Register attribute and
			// the one in the nonvirtual lookup. If they differ, GetMethodID cannot find the Java
			// method.
			if (id_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_ == IntPtr.Zero)
				id_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_ = JNIEnv.GetMethodID (class_ref, "initProgressMonitorForMergeOp", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/progress/ProgressMonitor;)V");
			try {
				// Two slots, one per Java parameter, filled in signature order: ZipModel at index
				// 0, ProgressMonitor at index 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (progressMonitor);
				// The nonvirtual branch looks the method ID up again on every call, against
				// ThresholdClass, instead of using the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initProgressMonitorForMergeOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_progress_ProgressMonitor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initProgressMonitorForMergeOp", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/progress/ProgressMonitor;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback for initProgressMonitorForRemoveOp. It follows the same lazy pattern
		/// as the merge callback, with one more handle for the FileHeader argument.
		/// </summary>
		static Delegate cb_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_;
#pragma warning disable 0169
		static Delegate GetInitProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Handler ()
		{
			if (cb_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ == null)
				cb_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_);
			return cb_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_;
		}

		/// <summary>
		/// Takes five IntPtr values: the environment, this, then ZipModel, FileHeader and
		/// ProgressMonitor in the Java parameter order.
		/// </summary>
		static void n_InitProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_fileHeader, IntPtr native_progressMonitor)
		{
			ArchiveMaintainer __this = global::Java.Lang.Object.GetObject<ArchiveMaintainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.ZipModel? zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.FileHeader? fileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (native_fileHeader, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
			__this.InitProgressMonitorForRemoveOp (zipModel, fileHeader, progressMonitor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the virtual-call method ID for initProgressMonitorForRemoveOp. It is filled on
		/// first use and shared by all instances.
		/// </summary>
		static IntPtr id_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']/method[@name='initProgressMonitorForRemoveOp' and count(parameter)=3 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='net.galraren.zip4j.model.FileHeader'] and parameter[3][@type='net.galraren.zip4j.progress.ProgressMonitor']]"
		[Register ("initProgressMonitorForRemoveOp", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;)V", "GetInitProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Handler")]
		public virtual unsafe void InitProgressMonitorForRemoveOp (global::Net.Galraren.Zip4j.Model.ZipModel? zipModel, global::Net.Galraren.Zip4j.Model.FileHeader? fileHeader, global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor)
		{
			if (id_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ == IntPtr.Zero)
				id_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ = JNIEnv.GetMethodID (class_ref, "initProgressMonitorForRemoveOp", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;)V");
			try {
				// Three slots for the three object parameters. Their order must follow the
				// signature, or Java would receive the arguments in the wrong positions.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (fileHeader);
				__args [2] = new JValue (progressMonitor);
				// Makes the same virtual versus nonvirtual choice as
				// InitProgressMonitorForMergeOp; nothing is returned.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initProgressMonitorForRemoveOp_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initProgressMonitorForRemoveOp", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This callback is a Func rather than an Action because the Java method returns an object.
		/// The final IntPtr type argument is the returned HashMap handle.
		/// </summary>
		static Delegate cb_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_;
#pragma warning disable 0169
		static Delegate GetInitRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Handler ()
		{
			if (cb_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ == null)
				cb_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_);
			return cb_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_;
		}

		/// <summary>
		/// Unlike the void callbacks, this one hands Java a local reference as its return value.
		/// </summary>
		static IntPtr n_InitRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_fileHeader, IntPtr native_progressMonitor)
		{
			ArchiveMaintainer __this = global::Java.Lang.Object.GetObject<ArchiveMaintainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.ZipModel? zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.FileHeader? fileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (native_fileHeader, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the IDictionary returned by the managed method into a local
			// Java reference. Java receives that reference as the HashMap result.
			IntPtr __ret = JavaDictionary.ToLocalJniHandle (__this.InitRemoveZipFile (zipModel, fileHeader, progressMonitor));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for the HashMap-returning initRemoveZipFile. Its signature ends in
		/// Ljava/util/HashMap; where the void methods end in V.
		/// </summary>
		static IntPtr id_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']/method[@name='initRemoveZipFile' and count(parameter)=3 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='net.galraren.zip4j.model.FileHeader'] and parameter[3][@type='net.galraren.zip4j.progress.ProgressMonitor']]"
		[Register ("initRemoveZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;)Ljava/util/HashMap;", "GetInitRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Handler")]
		public virtual unsafe global::System.Collections.IDictionary? InitRemoveZipFile (global::Net.Galraren.Zip4j.Model.ZipModel? zipModel, global::Net.Galraren.Zip4j.Model.FileHeader? fileHeader, global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor)
		{
			if (id_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ == IntPtr.Zero)
				id_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ = JNIEnv.GetMethodID (class_ref, "initRemoveZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;)Ljava/util/HashMap;");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (fileHeader);
				__args [2] = new JValue (progressMonitor);
				// Because the Java return type is an object, this method uses the object-returning
				// JNI calls and exposes the HashMap as an IDictionary.
				global::System.Collections.IDictionary __ret;
				// FromJniHandle with TransferLocalRef takes over the local reference returned by
				// the JNI call. That is why this method does not delete it separately.
				if (GetType () == ThresholdType)
					__ret = JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_initRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initRemoveZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;)Ljava/util/HashMap;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback for mergeSplitZipFiles. Its last parameter is a Java boolean, shown
		/// by the trailing Z in the field name and signature.
		/// </summary>
		static Delegate cb_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
#pragma warning disable 0169
		static Delegate GetMergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
		{
			if (cb_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
				cb_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
			return cb_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool rather than a handle, so it needs no GetObject
		/// conversion.
		/// </summary>
		static void n_MergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_outputZipFile, IntPtr native_progressMonitor, bool runInThread)
		{
			ArchiveMaintainer __this = global::Java.Lang.Object.GetObject<ArchiveMaintainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.ZipModel? zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File? outputZipFile = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_outputZipFile, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
			__this.MergeSplitZipFiles (zipModel, outputZipFile, progressMonitor, runInThread);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for mergeSplitZipFiles. The key is the full signature, with its
		/// File argument and boolean.
		/// </summary>
		static IntPtr id_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']/method[@name='mergeSplitZipFiles' and count(parameter)=4 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='java.io.File'] and parameter[3][@type='net.galraren.zip4j.progress.ProgressMonitor'] and parameter[4][@type='boolean']]"
		[Register ("mergeSplitZipFiles", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/File;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetMergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
		public virtual unsafe void MergeSplitZipFiles (global::Net.Galraren.Zip4j.Model.ZipModel? zipModel, global::Java.IO.File? outputZipFile, global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor, bool runInThread)
		{
			if (id_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
				id_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "mergeSplitZipFiles", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/File;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
			try {
				// Four slots: the three object references at indexes 0 to 2 and the boolean at
				// index 3, matching (ZipModel, File, ProgressMonitor, Z).
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (outputZipFile);
				__args [2] = new JValue (progressMonitor);
				// The bool goes into a JValue by value; no reference is created, so there is
				// nothing to release afterwards.
				__args [3] = new JValue (runInThread);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mergeSplitZipFiles_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_File_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mergeSplitZipFiles", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/File;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback for removeZipFile. It pairs the object return of InitRemoveZipFile
		/// with the trailing boolean of MergeSplitZipFiles, so the Func ends in bool and then
		/// IntPtr for the returned map.
		/// </summary>
		static Delegate cb_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
#pragma warning disable 0169
		static Delegate GetRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
		{
			if (cb_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
				cb_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_RemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
			return cb_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		}

		static IntPtr n_RemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_fileHeader, IntPtr native_progressMonitor, bool runInThread)
		{
			ArchiveMaintainer __this = global::Java.Lang.Object.GetObject<ArchiveMaintainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.ZipModel? zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.FileHeader? fileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (native_fileHeader, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
			// As in n_InitRemoveZipFile, the managed dictionary becomes a local reference that
			// Java receives as the return value.
			IntPtr __ret = JavaDictionary.ToLocalJniHandle (__this.RemoveZipFile (zipModel, fileHeader, progressMonitor, runInThread));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for the four-argument, HashMap-returning removeZipFile.
		/// </summary>
		static IntPtr id_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']/method[@name='removeZipFile' and count(parameter)=4 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='net.galraren.zip4j.model.FileHeader'] and parameter[3][@type='net.galraren.zip4j.progress.ProgressMonitor'] and parameter[4][@type='boolean']]"
		[Register ("removeZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)Ljava/util/HashMap;", "GetRemoveZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
		public virtual unsafe global::System.Collections.IDictionary? RemoveZipFile (global::Net.Galraren.Zip4j.Model.ZipModel? zipModel, global::Net.Galraren.Zip4j.Model.FileHeader? fileHeader, global::Net.Galraren.Zip4j.Progress.ProgressMonitor? progressMonitor, bool runInThread)
		{
			if (id_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
				id_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "removeZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)Ljava/util/HashMap;");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (fileHeader);
				__args [2] = new JValue (progressMonitor);
				__args [3] = new JValue (runInThread);
				global::System.Collections.IDictionary __ret;
				// Both branches wrap the returned handle the same way. They differ only in virtual
				// versus nonvirtual dispatch.
				if (GetType () == ThresholdType)
					__ret = JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_removeZipFile_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_FileHeader_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)Ljava/util/HashMap;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback for setComment. Its second parameter is a Java String rather than a
		/// wrapped object.
		/// </summary>
		static Delegate cb_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Handler ()
		{
			if (cb_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_ == null)
				cb_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_);
			return cb_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setComment. The ZipModel becomes a wrapper through GetObject, while
		/// the comment is read into a managed string.
		/// </summary>
		static void n_SetComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_comment)
		{
			ArchiveMaintainer __this = global::Java.Lang.Object.GetObject<ArchiveMaintainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Galraren.Zip4j.Model.ZipModel? zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java caller's string reference untouched while its text is
			// copied into a managed string.
			string? comment = JNIEnv.GetString (native_comment, JniHandleOwnership.DoNotTransfer);
			__this.SetComment (zipModel, comment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for setComment, keyed by the (ZipModel, String) signature.
		/// </summary>
		static IntPtr id_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='ArchiveMaintainer']/method[@name='setComment' and count(parameter)=2 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='java.lang.String']]"
		[Register ("setComment", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;)V", "GetSetComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Handler")]
		public virtual unsafe void SetComment (global::Net.Galraren.Zip4j.Model.ZipModel? zipModel, string? comment)
		{
			if (id_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_ == IntPtr.Zero)
				id_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setComment", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;)V");
			// A string cannot be wrapped like the other arguments, so a new Java String local
			// reference is made here. It is created before the try block so the finally below
			// always has a value to release.
			IntPtr native_comment = JNIEnv.NewString (comment);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (zipModel);
				// The JValue carries the raw string handle, not the managed string.
				__args [1] = new JValue (native_comment);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setComment_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setComment", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting in finally releases the string reference whether the Java call returns
				// or throws. Without it, each call would leave a local reference behind.
				JNIEnv.DeleteLocalRef (native_comment);
			}
		}

	}
}

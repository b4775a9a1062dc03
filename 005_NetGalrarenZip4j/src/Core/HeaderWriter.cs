/*
 * Exposes a Java header-writing class to .NET. Each public method forwards its arguments over JNI
 * to the Java method of the same name and returns its result, and each matching static callback
 * lets Java call into a .NET subclass's override. The class reference, method IDs and callback
 * delegates are looked up once and cached in static fields that all instances share. Streams cross
 * over as a temporary Java OutputStream reference that is released after the call, and the byte
 * array in UpdateLocalFileHeader is copied to Java and back. Each call picks virtual or
 * non-virtual dispatch by comparing the runtime type with HeaderWriter.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Core {
	/// <summary>
	/// Binds this type to the existing Java class named here; DoNotGenerateAcw means no Java
	/// wrapper class is produced for HeaderWriter itself.
	/// </summary>
	[global::Android.Runtime.Register ("net/galraren/zip4j/core/HeaderWriter", DoNotGenerateAcw=true)]
	public class HeaderWriter : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference, filled on the first read of class_ref and IntPtr.Zero until
		/// then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores its result in java_class_handle, so the class is looked up once and
		/// later reads reuse it; every method ID lookup below starts from this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/core/HeaderWriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of non-virtual calls when this instance is a .NET
		/// subclass; it works together with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(): an exact match means a plain HeaderWriter, for
		/// which an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HeaderWriter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected HeaderWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for finalizeZipFile, where IntPtr.Zero means not yet resolved. The
		/// signature reads as two object parameters, a ZipModel and an OutputStream, and V for a
		/// void return.
		/// </summary>
		static IntPtr id_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.core']/class[@name='HeaderWriter']/method[@name='finalizeZipFile' and count(parameter)=2 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("finalizeZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/OutputStream;)V", "GetFinalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void FinalizeZipFile (global::Net.Galraren.Zip4j.Model.ZipModel zipModel, global::System.IO.Stream outputStream)
		{
			if (id_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "finalizeZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/OutputStream;)V");
			// The .NET Stream is exposed to Java as a local OutputStream reference, so bytes the
			// Java method writes reach the managed stream.
			IntPtr native_outputStream = OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				// The argument block lives on the stack only for this call, in Java parameter
				// order: index 0 is the model and index 1 the stream handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (native_outputStream);
				// For a .NET subclass, a virtual call would come back into its override through
				// the callback below and could loop if that override calls base. The Java
				// implementation is therefore invoked non-virtually on ThresholdClass, and that
				// branch resolves the method ID on every call instead of using the cache.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalizeZipFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/OutputStream;)V"), __args);
			} finally {
				// Sits in finally, so the local reference to the stream wrapper is released even
				// when the Java method throws.
				JNIEnv.DeleteLocalRef (native_outputStream);
			}
		}
		/// <summary>
		/// Holds the callback delegate once it is built, so it is created once and stays reachable
		/// while native code may call it.
		/// </summary>
		static Delegate cb_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_;
		/// <summary>
		/// Named as the third argument of the Register attribute on FinalizeZipFile; the runtime
		/// asks it for the native entry point when a .NET subclass overrides the method.
		/// </summary>
		static Delegate GetFinalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_Handler ()
		{
			if (cb_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ == null)
				cb_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FinalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_);
			return cb_finalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java calls this on a .NET subclass instance. It turns each JNI handle back into a
		/// managed object and then calls the virtual method, so the override runs.
		/// </summary>
		static void n_FinalizeZipFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_outputStream)
		{
			// DoNotTransfer: the handles stay owned by the Java caller for this call, so the
			// wrappers must not release them.
			global::Net.Galraren.Zip4j.Core.HeaderWriter __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Core.HeaderWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java OutputStream as a .NET Stream, so the override writes to the same
			// stream Java passed in.
			global::System.IO.Stream outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.FinalizeZipFile (zipModel, outputStream);
		}

		/// <summary>
		/// Cached ID for finalizeZipFileWithoutValidations. Its signature, argument handling and
		/// dispatch match finalizeZipFile, and only the Java method name differs.
		/// </summary>
		static IntPtr id_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.core']/class[@name='HeaderWriter']/method[@name='finalizeZipFileWithoutValidations' and count(parameter)=2 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("finalizeZipFileWithoutValidations", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/OutputStream;)V", "GetFinalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void FinalizeZipFileWithoutValidations (global::Net.Galraren.Zip4j.Model.ZipModel zipModel, global::System.IO.Stream outputStream)
		{
			if (id_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "finalizeZipFileWithoutValidations", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/OutputStream;)V");
			// Same stream handling as FinalizeZipFile: a temporary local reference that the
			// finally block releases.
			IntPtr native_outputStream = OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (native_outputStream);
				// Same dispatch rule as FinalizeZipFile: a virtual call for plain instances and a
				// non-virtual call on the Java class for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalizeZipFileWithoutValidations", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/io/OutputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_outputStream);
			}
		}
		/// <summary>
		/// Cached callback delegate for finalizeZipFileWithoutValidations, built on first request.
		/// </summary>
		static Delegate cb_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_;
		static Delegate GetFinalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_Handler ()
		{
			if (cb_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ == null)
				cb_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FinalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_);
			return cb_finalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Callback twin of the one for finalizeZipFile: it converts both handles without taking
		/// ownership and then runs the managed override.
		/// </summary>
		static void n_FinalizeZipFileWithoutValidations_Lnet_galraren_zip4j_model_ZipModel_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_outputStream)
		{
			global::Net.Galraren.Zip4j.Core.HeaderWriter __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Core.HeaderWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.FinalizeZipFileWithoutValidations (zipModel, outputStream);
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor "&lt;init&gt;" with signature "()V". It is
		/// used only when the exact type is HeaderWriter.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.core']/class[@name='HeaderWriter']/constructor[@name='HeaderWriter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HeaderWriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// constructor creates no second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass needs an instance of the Java class registered for that subclass
				// rather than of HeaderWriter. It is therefore created from GetType() with the
				// "()V" constructor signature.
				if (GetType () != typeof (HeaderWriter)) {
					// TransferLocalRef hands the new local reference to the wrapper, which keeps
					// its own lasting reference from then on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: StartCreateInstance allocates the object, and
					// FinishCreateInstance runs the Java constructor on the object whose handle
					// was just stored.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain HeaderWriter path: the constructor ID is resolved once and then reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.core']/class[@name='HeaderWriter']/method[@name='updateLocalFileHeader' and count(parameter)=7 and parameter[1][@type='net.galraren.zip4j.model.LocalFileHeader'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='net.galraren.zip4j.model.ZipModel'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='net.galraren.zip4j.io.SplitOutputStream']]"
		[Register ("updateLocalFileHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;JILnet/galraren/zip4j/model/ZipModel;[BILnet/galraren/zip4j/io/SplitOutputStream;)V", "GetUpdateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_Handler")]
		public virtual unsafe void UpdateLocalFileHeader (global::Net.Galraren.Zip4j.Model.LocalFileHeader localFileHeader, long offset, int toUpdate, global::Net.Galraren.Zip4j.Model.ZipModel zipModel, byte[] bytesToWrite, int noOfDisk, global::Net.Galraren.Zip4j.IO.SplitOutputStream outputStream)
		{
			if (id_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_ == IntPtr.Zero)
				id_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_ = JNIEnv.GetMethodID (class_ref, "updateLocalFileHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;JILnet/galraren/zip4j/model/ZipModel;[BILnet/galraren/zip4j/io/SplitOutputStream;)V");
			// Copies the managed array into a new Java byte array, so Java works on this copy
			// rather than on bytesToWrite itself.
			IntPtr native_bytesToWrite = JNIEnv.NewArray (bytesToWrite);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (localFileHeader);
				// Primitive arguments go into their JValue slots as plain values and need no
				// reference cleanup afterwards.
				__args [1] = new JValue (offset);
				__args [2] = new JValue (toUpdate);
				__args [3] = new JValue (zipModel);
				__args [4] = new JValue (native_bytesToWrite);
				__args [5] = new JValue (noOfDisk);
				// SplitOutputStream is already a Java-backed wrapper, so it is passed as its own
				// object. The plain Stream parameters of the other methods need an adapter
				// instead.
				__args [6] = new JValue (outputStream);
				// Same virtual-or-non-virtual choice as the other methods, based on whether this
				// is exactly a HeaderWriter.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateLocalFileHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;JILnet/galraren/zip4j/model/ZipModel;[BILnet/galraren/zip4j/io/SplitOutputStream;)V"), __args);
			} finally {
				// Copying the Java array back into bytesToWrite lets the caller see any bytes the
				// Java method changed. Because this runs in finally, the copy-back and release
				// also happen when the call throws. Both steps are skipped when bytesToWrite is
				// null.
				if (bytesToWrite != null) {
					JNIEnv.CopyArray (native_bytesToWrite, bytesToWrite);
					JNIEnv.DeleteLocalRef (native_bytesToWrite);
				}
			}
		}
		/// <summary>
		/// Cached callback delegate for updateLocalFileHeader. Its Action type lists the JNI
		/// environment, this, then the seven parameters with long and int kept as values.
		/// </summary>
		static Delegate cb_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_;
		static Delegate GetUpdateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_Handler ()
		{
			if (cb_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_ == null)
				cb_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr, int, IntPtr>) n_UpdateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_);
			return cb_updateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_;
		}

		/// <summary>
		/// Java calls this for a .NET override. The primitives offset, toUpdate and noOfDisk arrive
		/// as plain values, so only the object and array parameters need converting.
		/// </summary>
		static void n_UpdateLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_JILnet_galraren_zip4j_model_ZipModel_arrayBILnet_galraren_zip4j_io_SplitOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localFileHeader, long offset, int toUpdate, IntPtr native_zipModel, IntPtr native_bytesToWrite, int noOfDisk, IntPtr native_outputStream)
		{
			global::Net.Galraren.Zip4j.Core.HeaderWriter __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Core.HeaderWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.LocalFileHeader localFileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.LocalFileHeader> (native_localFileHeader, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			// Builds a managed copy of the Java array, and the override works on that copy.
			byte[] bytesToWrite = (byte[]) JNIEnv.GetArray (native_bytesToWrite, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Net.Galraren.Zip4j.IO.SplitOutputStream outputStream = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLocalFileHeader (localFileHeader, offset, toUpdate, zipModel, bytesToWrite, noOfDisk, outputStream);
			// Pushes the override's changes back into the Java array so the Java caller sees them.
			// This is skipped when Java passed null.
			if (bytesToWrite != null)
				JNIEnv.CopyArray (bytesToWrite, native_bytesToWrite);
		}

		static IntPtr id_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.core']/class[@name='HeaderWriter']/method[@name='writeExtendedLocalHeader' and count(parameter)=2 and parameter[1][@type='net.galraren.zip4j.model.LocalFileHeader'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("writeExtendedLocalHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;Ljava/io/OutputStream;)I", "GetWriteExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_Handler")]
		public virtual unsafe int WriteExtendedLocalHeader (global::Net.Galraren.Zip4j.Model.LocalFileHeader localFileHeader, global::System.IO.Stream outputStream)
		{
			if (id_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "writeExtendedLocalHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;Ljava/io/OutputStream;)I");
			// Temporary Java OutputStream over the managed stream, released in the finally block
			// below.
			IntPtr native_outputStream = OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (localFileHeader);
				__args [1] = new JValue (native_outputStream);
				// Holds whatever int the Java method returns, passed through unchanged.
				int __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeExtendedLocalHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;Ljava/io/OutputStream;)I"), __args);
				// The return sits inside try, so the finally block still releases the stream
				// reference before control leaves.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_outputStream);
			}
		}
		/// <summary>
		/// Cached callback delegate for writeExtendedLocalHeader, typed as a Func because the
		/// method returns an int.
		/// </summary>
		static Delegate cb_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_;
		static Delegate GetWriteExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ == null)
				cb_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_WriteExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_);
			return cb_writeExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Returns the override's int to Java as the result of the native method.
		/// </summary>
		static int n_WriteExtendedLocalHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localFileHeader, IntPtr native_outputStream)
		{
			global::Net.Galraren.Zip4j.Core.HeaderWriter __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Core.HeaderWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.LocalFileHeader localFileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.LocalFileHeader> (native_localFileHeader, JniHandleOwnership.DoNotTransfer);
			// The stream parameter becomes a .NET Stream wrapper without taking ownership of the
			// Java handle.
			global::System.IO.Stream outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.WriteExtendedLocalHeader (localFileHeader, outputStream);
			return __ret;
		}

		/// <summary>
		/// Cached ID for writeLocalFileHeader, which takes three parameters (model, header, stream)
		/// and returns an int.
		/// </summary>
		static IntPtr id_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.core']/class[@name='HeaderWriter']/method[@name='writeLocalFileHeader' and count(parameter)=3 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='net.galraren.zip4j.model.LocalFileHeader'] and parameter[3][@type='java.io.OutputStream']]"
		[Register ("writeLocalFileHeader", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/LocalFileHeader;Ljava/io/OutputStream;)I", "GetWriteLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_Handler")]
		public virtual unsafe int WriteLocalFileHeader (global::Net.Galraren.Zip4j.Model.ZipModel zipModel, global::Net.Galraren.Zip4j.Model.LocalFileHeader localFileHeader, global::System.IO.Stream outputStream)
		{
			if (id_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "writeLocalFileHeader", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/LocalFileHeader;Ljava/io/OutputStream;)I");
			// The stream is adapted to a local Java reference, the same way as in the other stream
			// methods.
			IntPtr native_outputStream = OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				// Three slots in Java parameter order: index 0 is the model, 1 the header and 2
				// the stream handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (zipModel);
				__args [1] = new JValue (localFileHeader);
				__args [2] = new JValue (native_outputStream);
				int __ret;
				// Same dispatch rule: a virtual call for a plain HeaderWriter and a non-virtual
				// call on ThresholdClass for subclasses, which resolves the method ID anew each
				// time.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeLocalFileHeader", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/LocalFileHeader;Ljava/io/OutputStream;)I"), __args);
				// Returned from inside try, so the finally block runs first and deletes the local
				// stream reference.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_outputStream);
			}
		}
		/// <summary>
		/// Cached callback delegate for writeLocalFileHeader, created on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_;
		static Delegate GetWriteLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ == null)
				cb_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_WriteLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_);
			return cb_writeLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java calls this to reach a .NET override. It converts the model, header and stream
		/// handles without taking ownership and returns the override's int.
		/// </summary>
		static int n_WriteLocalFileHeader_Lnet_galraren_zip4j_model_ZipModel_Lnet_galraren_zip4j_model_LocalFileHeader_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_localFileHeader, IntPtr native_outputStream)
		{
			global::Net.Galraren.Zip4j.Core.HeaderWriter __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Core.HeaderWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.LocalFileHeader localFileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.LocalFileHeader> (native_localFileHeader, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override is what runs here.
			int __ret = __this.WriteLocalFileHeader (zipModel, localFileHeader, outputStream);
			return __ret;
		}

	}
}

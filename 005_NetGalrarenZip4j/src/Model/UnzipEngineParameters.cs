/*
 * Exposes to C# a Java object that carries the inputs an unzip engine works from: a file header, a
 * local file header, a decrypter, an output stream, the engine itself and a zip model. Each
 * property reads or writes the value held on the Java side by calling the matching Java getter or
 * setter through JNI, so no value is stored in C# apart from cached class and method IDs. Every
 * call picks virtual or nonvirtual dispatch by comparing the runtime type with
 * UnzipEngineParameters, so C# subclasses can override properties and still reach the Java
 * implementation. Static n_ callbacks, with delegates built lazily by the Get...Handler methods,
 * carry calls from Java into those C# overrides.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Net.Galraren.Zip4j.Model {
	/// <summary>
	/// <para>A model used to initiate <c>UnzipEngine.</c> There are the set of parameters that <c>UnzipEngine</c> is dependent on </para>
	/// </summary>
	/// <java-name>net/galraren/zip4j/model/UnzipEngineParameters</java-name>
	[global::Android.Runtime.Register ("net/galraren/zip4j/model/UnzipEngineParameters", DoNotGenerateAcw=true)]
	public class UnzipEngineParameters : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class handle, filled on the first read of class_ref and shared by every
		/// instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once through FindClass, which stores the result in
		/// java_class_handle through the ref argument, so later reads reuse it instead of looking
		/// the class up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/model/UnzipEngineParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies must run when a C# subclass calls into the base;
		/// the property accessors pass it to the nonvirtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: an exact match means a plain instance, so a
		/// virtual Java call is used; any other type means a C# subclass, which needs nonvirtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UnzipEngineParameters); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses it when such a reference first
		/// appears in managed code, and transfer decides whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected UnzipEngineParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first plain construction
		/// and then reused by all later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/constructor[@name='UnzipEngineParameters' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnzipEngineParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, as when Java itself created the
			// object and then built this wrapper, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs a Java instance of its own peer class rather than of the
				// base class, so creation goes by the managed type and its "()V" constructor
				// signature instead of the cached base constructor ID.
				if (GetType () != typeof (UnzipEngineParameters)) {
					// TransferLocalRef lets the wrapper take over the local reference returned by
					// StartCreateInstance; FinishCreateInstance then runs the Java constructor on
					// that new object.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Reached only when the runtime type is exactly UnzipEngineParameters; the
				// constructor ID is looked up on first use and cached in the static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass path, but against the cached class handle
				// and constructor ID, so no lookup happens after the first instance.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Delegate for the Java-to-C# getFileHeader callback, created at most once by
		/// GetGetFileHeaderHandler and then shared.
		/// </summary>
		static Delegate cb_getFileHeader;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the FileHeader getter; these handler methods are
		/// found by that name rather than called directly, which is why the unused-member warning
		/// is turned off around them.
		/// </summary>
		static Delegate GetGetFileHeaderHandler ()
		{
			// Wraps n_GetFileHeader through JNINativeWrapper so that managed exceptions are dealt
			// with before control returns to Java; later calls get the cached delegate.
			if (cb_getFileHeader == null)
				cb_getFileHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileHeader);
			return cb_getFileHeader;
		}

		/// <summary>
		/// Entry point when Java calls getFileHeader on an object whose C# class overrides
		/// FileHeader; it forwards to the managed property.
		/// </summary>
		static IntPtr n_GetFileHeader (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java "this"; DoNotTransfer leaves the reference with
			// JNI, which owns arguments passed to a native method.
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference handed back to Java; a null
			// header becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.FileHeader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setFileHeader callback, built lazily by the handler below and kept for
		/// all later registrations.
		/// </summary>
		static Delegate cb_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_;
#pragma warning disable 0169
		static Delegate GetSetFileHeader_Lnet_galraren_zip4j_model_FileHeader_Handler ()
		{
			if (cb_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_ == null)
				cb_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileHeader_Lnet_galraren_zip4j_model_FileHeader_);
			return cb_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_;
		}

		/// <summary>
		/// Java-to-C# setter path: turns the Java object argument into its managed wrapper and
		/// assigns it through the possibly overridden property.
		/// </summary>
		static void n_SetFileHeader_Lnet_galraren_zip4j_model_FileHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileHeader)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also stays owned by JNI, so DoNotTransfer is used here as
			// well; a Java null arrives as a C# null.
			global::Net.Galraren.Zip4j.Model.FileHeader fileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (native_fileHeader, JniHandleOwnership.DoNotTransfer);
			__this.FileHeader = fileHeader;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs for FileHeader, each filled on the first call to its
		/// accessor and reused afterwards; only the virtual path uses them.
		/// </summary>
		static IntPtr id_getFileHeader;
		static IntPtr id_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_;
		/// <summary>
		/// Reads and writes the header stored on the Java object; the value is fetched from Java on
		/// every get, so two reads may return different wrapper instances for the same Java object.
		/// </summary>
		public virtual unsafe global::Net.Galraren.Zip4j.Model.FileHeader FileHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='getFileHeader' and count(parameter)=0]"
			[Register ("getFileHeader", "()Lnet/galraren/zip4j/model/FileHeader;", "GetGetFileHeaderHandler")]
			get {
				// Lazily resolves the getter ID against class_ref, so the first read pays for the
				// lookup.
				if (id_getFileHeader == IntPtr.Zero)
					id_getFileHeader = JNIEnv.GetMethodID (class_ref, "getFileHeader", "()Lnet/galraren/zip4j/model/FileHeader;");
				try {

					// For a subclass the nonvirtual call goes to the Java class's own
					// getFileHeader and does not dispatch back into a C# override, which would
					// call base again without end; that path looks up the method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (JNIEnv.CallObjectMethod  (Handle, id_getFileHeader), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileHeader", "()Lnet/galraren/zip4j/model/FileHeader;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='setFileHeader' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.model.FileHeader']]"
			[Register ("setFileHeader", "(Lnet/galraren/zip4j/model/FileHeader;)V", "GetSetFileHeader_Lnet_galraren_zip4j_model_FileHeader_Handler")]
			set {
				// Setter ID resolved once on first assignment; all setters in the class follow
				// this same pattern.
				if (id_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_ == IntPtr.Zero)
					id_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_ = JNIEnv.GetMethodID (class_ref, "setFileHeader", "(Lnet/galraren/zip4j/model/FileHeader;)V");
				try {
					// One JNI argument built on the stack; the JValue holds the value's existing
					// Java handle, so no extra reference is made and nothing is deleted
					// afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same dispatch choice as the getter: virtual for a plain instance, nonvirtual
					// against ThresholdClass for a C# subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFileHeader_Lnet_galraren_zip4j_model_FileHeader_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileHeader", "(Lnet/galraren/zip4j/model/FileHeader;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getIDecryptor, created on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_getIDecryptor;
#pragma warning disable 0169
		static Delegate GetGetIDecryptorHandler ()
		{
			if (cb_getIDecryptor == null)
				cb_getIDecryptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDecryptor);
			return cb_getIDecryptor;
		}

		/// <summary>
		/// Called from Java when a C# subclass overrides IDecryptor; returns the managed property
		/// value as a new local reference.
		/// </summary>
		static IntPtr n_GetIDecryptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IDecryptor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setIDecryptor.
		/// </summary>
		static Delegate cb_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_;
#pragma warning disable 0169
		static Delegate GetSetIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_Handler ()
		{
			if (cb_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_ == null)
				cb_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_);
			return cb_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_;
		}

		/// <summary>
		/// Wraps the Java decrypter argument as the managed IDecrypter without taking ownership of
		/// the reference, then assigns it through the property.
		/// </summary>
		static void n_SetIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_decrypter)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Crypto.IDecrypter decrypter = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Crypto.IDecrypter> (native_decrypter, JniHandleOwnership.DoNotTransfer);
			__this.IDecryptor = decrypter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the decrypter getter and setter, each resolved on first use.
		/// </summary>
		static IntPtr id_getIDecryptor;
		static IntPtr id_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_;
		/// <summary>
		/// Decrypter held by the Java object; the get converts the returned reference through
		/// GetObject for the IDecrypter interface, so a Java null comes back as null.
		/// </summary>
		public virtual unsafe global::Net.Galraren.Zip4j.Crypto.IDecrypter IDecryptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='getIDecryptor' and count(parameter)=0]"
			[Register ("getIDecryptor", "()Lnet/galraren/zip4j/crypto/IDecrypter;", "GetGetIDecryptorHandler")]
			get {
				// Lookup runs only while the cached ID is still IntPtr.Zero.
				if (id_getIDecryptor == IntPtr.Zero)
					id_getIDecryptor = JNIEnv.GetMethodID (class_ref, "getIDecryptor", "()Lnet/galraren/zip4j/crypto/IDecrypter;");
				try {

					// Plain instance takes the virtual call with the cached ID; a subclass uses a
					// nonvirtual call so the Java body runs instead of a C# override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Crypto.IDecrypter> (JNIEnv.CallObjectMethod  (Handle, id_getIDecryptor), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Crypto.IDecrypter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIDecryptor", "()Lnet/galraren/zip4j/crypto/IDecrypter;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='setIDecryptor' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.crypto.IDecrypter']]"
			[Register ("setIDecryptor", "(Lnet/galraren/zip4j/crypto/IDecrypter;)V", "GetSetIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_Handler")]
			set {
				// Setter ID for setIDecryptor cached on first assignment.
				if (id_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_ == IntPtr.Zero)
					id_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_ = JNIEnv.GetMethodID (class_ref, "setIDecryptor", "(Lnet/galraren/zip4j/crypto/IDecrypter;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Wraps the decrypter's handle as the single argument to the Java setter.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIDecryptor_Lnet_galraren_zip4j_crypto_IDecrypter_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIDecryptor", "(Lnet/galraren/zip4j/crypto/IDecrypter;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getLocalFileHeader.
		/// </summary>
		static Delegate cb_getLocalFileHeader;
#pragma warning disable 0169
		static Delegate GetGetLocalFileHeaderHandler ()
		{
			if (cb_getLocalFileHeader == null)
				cb_getLocalFileHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalFileHeader);
			return cb_getLocalFileHeader;
		}

		/// <summary>
		/// Java-to-C# getter path for LocalFileHeader; the managed value goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetLocalFileHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalFileHeader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setLocalFileHeader.
		/// </summary>
		static Delegate cb_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_;
#pragma warning disable 0169
		static Delegate GetSetLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Handler ()
		{
			if (cb_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_ == null)
				cb_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_);
			return cb_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_;
		}

		/// <summary>
		/// Wraps the incoming Java local file header without taking its reference, then assigns it
		/// through the managed property.
		/// </summary>
		static void n_SetLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localFileHeader)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.LocalFileHeader localFileHeader = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.LocalFileHeader> (native_localFileHeader, JniHandleOwnership.DoNotTransfer);
			__this.LocalFileHeader = localFileHeader;
		}
#pragma warning restore 0169

		static IntPtr id_getLocalFileHeader;
		static IntPtr id_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_;
		/// <summary>
		/// Local file header stored on the Java object, read and written through the same lazy-ID,
		/// virtual-or-nonvirtual pattern as FileHeader.
		/// </summary>
		public virtual unsafe global::Net.Galraren.Zip4j.Model.LocalFileHeader LocalFileHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='getLocalFileHeader' and count(parameter)=0]"
			[Register ("getLocalFileHeader", "()Lnet/galraren/zip4j/model/LocalFileHeader;", "GetGetLocalFileHeaderHandler")]
			get {
				// Getter ID resolved against class_ref on first read.
				if (id_getLocalFileHeader == IntPtr.Zero)
					id_getLocalFileHeader = JNIEnv.GetMethodID (class_ref, "getLocalFileHeader", "()Lnet/galraren/zip4j/model/LocalFileHeader;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.LocalFileHeader> (JNIEnv.CallObjectMethod  (Handle, id_getLocalFileHeader), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.LocalFileHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalFileHeader", "()Lnet/galraren/zip4j/model/LocalFileHeader;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='setLocalFileHeader' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.model.LocalFileHeader']]"
			[Register ("setLocalFileHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;)V", "GetSetLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_Handler")]
			set {
				// Setter ID resolved on first assignment; the nonvirtual branch below looks its ID
				// up each time instead.
				if (id_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_ == IntPtr.Zero)
					id_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_ = JNIEnv.GetMethodID (class_ref, "setLocalFileHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLocalFileHeader_Lnet_galraren_zip4j_model_LocalFileHeader_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalFileHeader", "(Lnet/galraren/zip4j/model/LocalFileHeader;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getOutputStream.
		/// </summary>
		static Delegate cb_getOutputStream;
#pragma warning disable 0169
		static Delegate GetGetOutputStreamHandler ()
		{
			if (cb_getOutputStream == null)
				cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
			return cb_getOutputStream;
		}

		/// <summary>
		/// The Java getter returns a java.io.FileOutputStream, but the managed property is a
		/// System.IO.Stream, so the result goes back through OutputStreamAdapter rather than
		/// JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The adapter produces a Java output stream reference for the managed Stream, which is
			// handed to Java as the return value.
			return OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setOutputStream.
		/// </summary>
		static Delegate cb_setOutputStream_Ljava_io_FileOutputStream_;
#pragma warning disable 0169
		static Delegate GetSetOutputStream_Ljava_io_FileOutputStream_Handler ()
		{
			if (cb_setOutputStream_Ljava_io_FileOutputStream_ == null)
				cb_setOutputStream_Ljava_io_FileOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOutputStream_Ljava_io_FileOutputStream_);
			return cb_setOutputStream_Ljava_io_FileOutputStream_;
		}

		/// <summary>
		/// Java-to-C# setter path for the stream argument.
		/// </summary>
		static void n_SetOutputStream_Ljava_io_FileOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker wraps the Java stream as a System.IO.Stream; DoNotTransfer keeps
			// the reference with JNI.
			global::System.IO.Stream outputStream = OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.OutputStream = outputStream;
		}
#pragma warning restore 0169

		static IntPtr id_getOutputStream;
		static IntPtr id_setOutputStream_Ljava_io_FileOutputStream_;
		/// <summary>
		/// Unlike the other properties, this one converts between System.IO.Stream and the Java
		/// stream type in both directions, so the setter creates a reference that it must release
		/// itself.
		/// </summary>
		public virtual unsafe global::System.IO.Stream OutputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='getOutputStream' and count(parameter)=0]"
			[Register ("getOutputStream", "()Ljava/io/FileOutputStream;", "GetGetOutputStreamHandler")]
			get {
				// Getter ID resolved once; the Java signature returns java.io.FileOutputStream.
				if (id_getOutputStream == IntPtr.Zero)
					id_getOutputStream = JNIEnv.GetMethodID (class_ref, "getOutputStream", "()Ljava/io/FileOutputStream;");
				try {

					// The returned Java stream is wrapped by OutputStreamInvoker, which takes over
					// the local reference via TransferLocalRef.
					if (GetType () == ThresholdType)
						return OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
					else
						return OutputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputStream", "()Ljava/io/FileOutputStream;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='setOutputStream' and count(parameter)=1 and parameter[1][@type='java.io.FileOutputStream']]"
			[Register ("setOutputStream", "(Ljava/io/FileOutputStream;)V", "GetSetOutputStream_Ljava_io_FileOutputStream_Handler")]
			set {
				// Setter ID resolved on first assignment.
				if (id_setOutputStream_Ljava_io_FileOutputStream_ == IntPtr.Zero)
					id_setOutputStream_Ljava_io_FileOutputStream_ = JNIEnv.GetMethodID (class_ref, "setOutputStream", "(Ljava/io/FileOutputStream;)V");
				// Converted before the try block so the finally below can release it whether or
				// not the Java call throws.
				IntPtr native_value = OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument is the adapter's handle, not the Stream itself, because a
					// System.IO.Stream has no Java handle of its own.
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOutputStream_Ljava_io_FileOutputStream_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOutputStream", "(Ljava/io/FileOutputStream;)V"), __args);
				} finally {
					// Deletes the local reference created above; without this each assignment
					// would leave one behind until the thread returned to Java, and local
					// reference slots are limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getUnzipEngine.
		/// </summary>
		static Delegate cb_getUnzipEngine;
#pragma warning disable 0169
		static Delegate GetGetUnzipEngineHandler ()
		{
			if (cb_getUnzipEngine == null)
				cb_getUnzipEngine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnzipEngine);
			return cb_getUnzipEngine;
		}

		/// <summary>
		/// Java-to-C# getter path for UnzipEngine; returns the managed value as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetUnzipEngine (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnzipEngine);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setUnzipEngine.
		/// </summary>
		static Delegate cb_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_;
#pragma warning disable 0169
		static Delegate GetSetUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_Handler ()
		{
			if (cb_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_ == null)
				cb_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_);
			return cb_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_;
		}

		/// <summary>
		/// Wraps the Java engine argument as its managed peer without taking its reference and
		/// assigns it through the property.
		/// </summary>
		static void n_SetUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unzipEngine)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Unzip.UnzipEngine unzipEngine = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Unzip.UnzipEngine> (native_unzipEngine, JniHandleOwnership.DoNotTransfer);
			__this.UnzipEngine = unzipEngine;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the engine getter and setter, each filled on first use.
		/// </summary>
		static IntPtr id_getUnzipEngine;
		static IntPtr id_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_;
		/// <summary>
		/// Engine object stored on the Java side; reads and writes go through JNI each time,
		/// following the same dispatch rules as the other properties.
		/// </summary>
		public virtual unsafe global::Net.Galraren.Zip4j.Unzip.UnzipEngine UnzipEngine {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='getUnzipEngine' and count(parameter)=0]"
			[Register ("getUnzipEngine", "()Lnet/galraren/zip4j/unzip/UnzipEngine;", "GetGetUnzipEngineHandler")]
			get {
				if (id_getUnzipEngine == IntPtr.Zero)
					id_getUnzipEngine = JNIEnv.GetMethodID (class_ref, "getUnzipEngine", "()Lnet/galraren/zip4j/unzip/UnzipEngine;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Unzip.UnzipEngine> (JNIEnv.CallObjectMethod  (Handle, id_getUnzipEngine), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Unzip.UnzipEngine> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnzipEngine", "()Lnet/galraren/zip4j/unzip/UnzipEngine;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='setUnzipEngine' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.unzip.UnzipEngine']]"
			[Register ("setUnzipEngine", "(Lnet/galraren/zip4j/unzip/UnzipEngine;)V", "GetSetUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_Handler")]
			set {
				// Setter ID cached on first assignment; the value's own handle is passed as the
				// argument.
				if (id_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_ == IntPtr.Zero)
					id_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_ = JNIEnv.GetMethodID (class_ref, "setUnzipEngine", "(Lnet/galraren/zip4j/unzip/UnzipEngine;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUnzipEngine_Lnet_galraren_zip4j_unzip_UnzipEngine_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnzipEngine", "(Lnet/galraren/zip4j/unzip/UnzipEngine;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getZipModel.
		/// </summary>
		static Delegate cb_getZipModel;
#pragma warning disable 0169
		static Delegate GetGetZipModelHandler ()
		{
			if (cb_getZipModel == null)
				cb_getZipModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZipModel);
			return cb_getZipModel;
		}

		/// <summary>
		/// Java-to-C# getter path for ZipModel; returns the managed value as a new local reference.
		/// </summary>
		static IntPtr n_GetZipModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZipModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setZipModel.
		/// </summary>
		static Delegate cb_setZipModel_Lnet_galraren_zip4j_model_ZipModel_;
#pragma warning disable 0169
		static Delegate GetSetZipModel_Lnet_galraren_zip4j_model_ZipModel_Handler ()
		{
			if (cb_setZipModel_Lnet_galraren_zip4j_model_ZipModel_ == null)
				cb_setZipModel_Lnet_galraren_zip4j_model_ZipModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZipModel_Lnet_galraren_zip4j_model_ZipModel_);
			return cb_setZipModel_Lnet_galraren_zip4j_model_ZipModel_;
		}

		/// <summary>
		/// Wraps the incoming Java zip model without taking its reference and assigns it through
		/// the managed property.
		/// </summary>
		static void n_SetZipModel_Lnet_galraren_zip4j_model_ZipModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel)
		{
			global::Net.Galraren.Zip4j.Model.UnzipEngineParameters __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipEngineParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
			__this.ZipModel = zipModel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the zip model getter and setter, resolved lazily.
		/// </summary>
		static IntPtr id_getZipModel;
		static IntPtr id_setZipModel_Lnet_galraren_zip4j_model_ZipModel_;
		/// <summary>
		/// Zip model stored on the Java object, read and written through JNI with the same
		/// cached-ID and dispatch pattern as the other properties.
		/// </summary>
		public virtual unsafe global::Net.Galraren.Zip4j.Model.ZipModel ZipModel {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='getZipModel' and count(parameter)=0]"
			[Register ("getZipModel", "()Lnet/galraren/zip4j/model/ZipModel;", "GetGetZipModelHandler")]
			get {
				if (id_getZipModel == IntPtr.Zero)
					id_getZipModel = JNIEnv.GetMethodID (class_ref, "getZipModel", "()Lnet/galraren/zip4j/model/ZipModel;");
				try {

					// Virtual call for a plain instance; for a subclass, a nonvirtual call with a
					// fresh ID lookup on each read.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (JNIEnv.CallObjectMethod  (Handle, id_getZipModel), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZipModel", "()Lnet/galraren/zip4j/model/ZipModel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipEngineParameters']/method[@name='setZipModel' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.model.ZipModel']]"
			[Register ("setZipModel", "(Lnet/galraren/zip4j/model/ZipModel;)V", "GetSetZipModel_Lnet_galraren_zip4j_model_ZipModel_Handler")]
			set {
				// Setter ID cached on first assignment; the nonvirtual branch resolves its own ID
				// against ThresholdClass on every call.
				if (id_setZipModel_Lnet_galraren_zip4j_model_ZipModel_ == IntPtr.Zero)
					id_setZipModel_Lnet_galraren_zip4j_model_ZipModel_ = JNIEnv.GetMethodID (class_ref, "setZipModel", "(Lnet/galraren/zip4j/model/ZipModel;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setZipModel_Lnet_galraren_zip4j_model_ZipModel_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZipModel", "(Lnet/galraren/zip4j/model/ZipModel;)V"), __args);
				} finally {
				}
			}
		}
	}
}

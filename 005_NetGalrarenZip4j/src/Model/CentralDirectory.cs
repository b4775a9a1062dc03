/*
 * Exposes a Java CentralDirectory object to C# with two properties. DigitalSignature is an object
 * reference bound to the DigitalSignature wrapper type, and FileHeaders is a Java ArrayList
 * surfaced as a non-generic IList. Accessors cache JNI method IDs against class_ref. They call
 * virtually when the instance is exactly CentralDirectory, and nonvirtually against ThresholdClass
 * when it is a managed subclass. The n_ callbacks let Java reach C# overrides, turning handles
 * into managed objects on the way in and back into local references on the way out.
 */
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='CentralDirectory']"
	[global::Android.Runtime.Register("net/galraren/zip4j/model/CentralDirectory", DoNotGenerateAcw=true)]
	public class CentralDirectory : global::Java.Lang.Object
	{
		/// <summary>
		/// Caches the class reference that FindClass resolves on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/model/CentralDirectory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType so that, for a managed subclass, accessors call this class's
		/// Java methods nonvirtually and do not re-enter a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CentralDirectory); }
		}

		/// <summary>
		/// Wraps an existing Java CentralDirectory handle, with transfer deciding who owns that
		/// reference.
		/// </summary>
		protected CentralDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='CentralDirectory']/constructor[@name='CentralDirectory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CentralDirectory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the constructor never
			// builds a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets a Java instance of its own registered type, so Java dispatch can
				// reach its overrides.
				if (GetType () != typeof (CentralDirectory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The default constructor ID is fetched once, then reused from id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Created lazily by GetGetDigitalSignatureHandler, which the getter's Register attribute
		/// names, and cached for later calls.
		/// </summary>
		static Delegate cb_getDigitalSignature;
	#pragma warning disable 0169
		static Delegate GetGetDigitalSignatureHandler ()
		{
			if (cb_getDigitalSignature == null)
				cb_getDigitalSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigitalSignature);
			return cb_getDigitalSignature;
		}

		/// <summary>
		/// Gets the managed peer without taking the caller's reference. ToLocalJniHandle then gives
		/// Java a fresh local reference to the returned DigitalSignature object.
		/// </summary>
		static IntPtr n_GetDigitalSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.CentralDirectory __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.CentralDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DigitalSignature);
		}
	#pragma warning restore 0169

		static Delegate cb_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_;
	#pragma warning disable 0169
		static Delegate GetSetDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_Handler ()
		{
			if (cb_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_ == null)
				cb_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_);
			return cb_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_;
		}

		static void n_SetDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digitalSignature)
		{
			global::Net.Galraren.Zip4j.Model.CentralDirectory __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.CentralDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both incoming handles stay owned by the Java caller (DoNotTransfer). The signature
			// handle becomes a managed DigitalSignature before it is stored through the property.
			global::Net.Galraren.Zip4j.Model.DigitalSignature digitalSignature = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.DigitalSignature> (native_digitalSignature, JniHandleOwnership.DoNotTransfer);
			__this.DigitalSignature = digitalSignature;
		}
	#pragma warning restore 0169

		static IntPtr id_getDigitalSignature;
		static IntPtr id_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_;
		public virtual unsafe global::Net.Galraren.Zip4j.Model.DigitalSignature DigitalSignature {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='CentralDirectory']/method[@name='getDigitalSignature' and count(parameter)=0]"
			[Register ("getDigitalSignature", "()Lnet/galraren/zip4j/model/DigitalSignature;", "GetGetDigitalSignatureHandler")]
			get {
				// Method ID cached statically on first use; the nonvirtual branch below resolves
				// its own ID on ThresholdClass on every call.
				if (id_getDigitalSignature == IntPtr.Zero)
					id_getDigitalSignature = JNIEnv.GetMethodID (class_ref, "getDigitalSignature", "()Lnet/galraren/zip4j/model/DigitalSignature;");
				try {

					// GetObject with TransferLocalRef takes over the returned local reference and
					// yields a DigitalSignature wrapper for it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.DigitalSignature> (JNIEnv.CallObjectMethod  (Handle, id_getDigitalSignature), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.DigitalSignature> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDigitalSignature", "()Lnet/galraren/zip4j/model/DigitalSignature;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='CentralDirectory']/method[@name='setDigitalSignature' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.model.DigitalSignature']]"
			[Register ("setDigitalSignature", "(Lnet/galraren/zip4j/model/DigitalSignature;)V", "GetSetDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_Handler")]
			set {
				if (id_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_ == IntPtr.Zero)
					id_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_ = JNIEnv.GetMethodID (class_ref, "setDigitalSignature", "(Lnet/galraren/zip4j/model/DigitalSignature;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// new JValue(value) passes the wrapper's existing Handle, so unlike the string
					// and list setters there is no extra local reference to delete.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDigitalSignature_Lnet_galraren_zip4j_model_DigitalSignature_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDigitalSignature", "(Lnet/galraren/zip4j/model/DigitalSignature;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getFileHeaders;
	#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached handler pattern, here serving the getFileHeaders callback.
		/// </summary>
		static Delegate GetGetFileHeadersHandler ()
		{
			if (cb_getFileHeaders == null)
				cb_getFileHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileHeaders);
			return cb_getFileHeaders;
		}

		static IntPtr n_GetFileHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.CentralDirectory __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.CentralDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed IList back into a Java list reference
			// for the calling frame.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FileHeaders);
		}
	#pragma warning restore 0169

		static Delegate cb_setFileHeaders_Ljava_util_ArrayList_;
	#pragma warning disable 0169
		static Delegate GetSetFileHeaders_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setFileHeaders_Ljava_util_ArrayList_ == null)
				cb_setFileHeaders_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileHeaders_Ljava_util_ArrayList_);
			return cb_setFileHeaders_Ljava_util_ArrayList_;
		}

		static void n_SetFileHeaders_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileHeaders)
		{
			global::Net.Galraren.Zip4j.Model.CentralDirectory __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.CentralDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java list as an IList without taking its reference,
			// which the calling frame still owns.
			global::System.Collections.IList fileHeaders = global::Android.Runtime.JavaList.FromJniHandle (native_fileHeaders, JniHandleOwnership.DoNotTransfer);
			__this.FileHeaders = fileHeaders;
		}
	#pragma warning restore 0169

		static IntPtr id_getFileHeaders;
		static IntPtr id_setFileHeaders_Ljava_util_ArrayList_;
		public virtual unsafe global::System.Collections.IList FileHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='CentralDirectory']/method[@name='getFileHeaders' and count(parameter)=0]"
			[Register ("getFileHeaders", "()Ljava/util/ArrayList;", "GetGetFileHeadersHandler")]
			get {
				// The signatures name java.util.ArrayList, so the Java methods must declare
				// exactly that type; a lookup with another type fails.
				if (id_getFileHeaders == IntPtr.Zero)
					id_getFileHeaders = JNIEnv.GetMethodID (class_ref, "getFileHeaders", "()Ljava/util/ArrayList;");
				try {

					// The returned ArrayList is wrapped as an IList that takes over the local
					// reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFileHeaders), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileHeaders", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='CentralDirectory']/method[@name='setFileHeaders' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setFileHeaders", "(Ljava/util/ArrayList;)V", "GetSetFileHeaders_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setFileHeaders_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setFileHeaders_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setFileHeaders", "(Ljava/util/ArrayList;)V");
				// The IList is converted to a local JNI reference before the call so it can travel
				// as a JValue argument.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFileHeaders_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileHeaders", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Deleting the list reference in finally frees it even when setFileHeaders
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}

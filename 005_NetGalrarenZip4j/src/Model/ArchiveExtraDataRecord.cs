/*
 * Exposes a Java ArchiveExtraDataRecord object to C# as three properties: the string
 * ExtraFieldData and the ints ExtraFieldLength and Signature. Each one is read or written by a JNI
 * call on the wrapped Java instance. Every accessor first resolves and caches a JNI method ID
 * against class_ref. It then makes a virtual call when the object is exactly this type, and a
 * nonvirtual call against ThresholdClass when it is a managed subclass. The n_ methods run the
 * reverse path: when Java invokes a getter or setter, they find the managed peer and forward to
 * its C# property.
 */
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']"
	[global::Android.Runtime.Register("net/galraren/zip4j/model/ArchiveExtraDataRecord", DoNotGenerateAcw=true)]
	public class ArchiveExtraDataRecord : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it, so later reads of
		/// class_ref reuse it instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/model/ArchiveExtraDataRecord", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide how accessors dispatch. A subclass makes
		/// GetType() differ from ThresholdType, which sends calls down the nonvirtual path so the
		/// Java method of this class runs instead of looping back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ArchiveExtraDataRecord); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected ArchiveExtraDataRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']/constructor[@name='ArchiveExtraDataRecord' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ArchiveExtraDataRecord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is built from the subclass's own type,
				// found from GetType(), so Java calls reach its overrides; the base constructor ID
				// would create a plain ArchiveExtraDataRecord instead.
				if (GetType () != typeof (ArchiveExtraDataRecord)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and kept in id_ctor for every later
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the fresh local reference to this wrapper, which then
				// owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Built on first request by GetGetExtraFieldDataHandler, the handler named in the getter's
		/// Register attribute, and reused afterwards.
		/// </summary>
		static Delegate cb_getExtraFieldData;
	#pragma warning disable 0169
		static Delegate GetGetExtraFieldDataHandler ()
		{
			if (cb_getExtraFieldData == null)
				cb_getExtraFieldData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraFieldData);
			return cb_getExtraFieldData;
		}

		/// <summary>
		/// Runs when Java calls getExtraFieldData on an object with a managed peer. DoNotTransfer
		/// leaves native__this with the calling frame, and NewString returns a new Java string
		/// reference holding the managed result.
		/// </summary>
		static IntPtr n_GetExtraFieldData (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtraFieldData);
		}
	#pragma warning restore 0169

		static Delegate cb_setExtraFieldData_Ljava_lang_String_;
	#pragma warning disable 0169
		static Delegate GetSetExtraFieldData_Ljava_lang_String_Handler ()
		{
			if (cb_setExtraFieldData_Ljava_lang_String_ == null)
				cb_setExtraFieldData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraFieldData_Ljava_lang_String_);
			return cb_setExtraFieldData_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string to a managed string without taking its reference, then
		/// stores it through the C# setter so an override sees the value.
		/// </summary>
		static void n_SetExtraFieldData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraFieldData)
		{
			global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string extraFieldData = JNIEnv.GetString (native_extraFieldData, JniHandleOwnership.DoNotTransfer);
			__this.ExtraFieldData = extraFieldData;
		}
	#pragma warning restore 0169

		static IntPtr id_getExtraFieldData;
		static IntPtr id_setExtraFieldData_Ljava_lang_String_;
		public virtual unsafe string ExtraFieldData {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']/method[@name='getExtraFieldData' and count(parameter)=0]"
			[Register ("getExtraFieldData", "()Ljava/lang/String;", "GetGetExtraFieldDataHandler")]
			get {
				// The method ID is resolved on first use against class_ref and cached in a static
				// field shared by all instances.
				if (id_getExtraFieldData == IntPtr.Zero)
					id_getExtraFieldData = JNIEnv.GetMethodID (class_ref, "getExtraFieldData", "()Ljava/lang/String;");
				try {

					// The nonvirtual branch looks the ID up on ThresholdClass on every call
					// instead of using the cache. GetString with TransferLocalRef releases the
					// returned local reference after copying the text.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtraFieldData), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraFieldData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']/method[@name='setExtraFieldData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExtraFieldData", "(Ljava/lang/String;)V", "GetSetExtraFieldData_Ljava_lang_String_Handler")]
			set {
				if (id_setExtraFieldData_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtraFieldData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtraFieldData", "(Ljava/lang/String;)V");
				// NewString creates a local reference, and the finally block deletes it whether or
				// not the Java call throws, so repeated sets do not pile up references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The one-slot argument array on the stack matches the single parameter in the
					// (Ljava/lang/String;)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExtraFieldData_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraFieldData", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy handler pattern as for ExtraFieldData, except that the int result goes back to
		/// Java without any conversion.
		/// </summary>
		static Delegate cb_getExtraFieldLength;
	#pragma warning disable 0169
		static Delegate GetGetExtraFieldLengthHandler ()
		{
			if (cb_getExtraFieldLength == null)
				cb_getExtraFieldLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExtraFieldLength);
			return cb_getExtraFieldLength;
		}

		static int n_GetExtraFieldLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExtraFieldLength;
		}
	#pragma warning restore 0169

		static Delegate cb_setExtraFieldLength_I;
	#pragma warning disable 0169
		static Delegate GetSetExtraFieldLength_IHandler ()
		{
			if (cb_setExtraFieldLength_I == null)
				cb_setExtraFieldLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExtraFieldLength_I);
			return cb_setExtraFieldLength_I;
		}

		/// <summary>
		/// An int crosses JNI by value, so unlike the string setter there is no handle to unwrap.
		/// </summary>
		static void n_SetExtraFieldLength_I (IntPtr jnienv, IntPtr native__this, int extraFieldLength)
		{
			global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExtraFieldLength = extraFieldLength;
		}
	#pragma warning restore 0169

		static IntPtr id_getExtraFieldLength;
		static IntPtr id_setExtraFieldLength_I;
		public virtual unsafe int ExtraFieldLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']/method[@name='getExtraFieldLength' and count(parameter)=0]"
			[Register ("getExtraFieldLength", "()I", "GetGetExtraFieldLengthHandler")]
			get {
				if (id_getExtraFieldLength == IntPtr.Zero)
					id_getExtraFieldLength = JNIEnv.GetMethodID (class_ref, "getExtraFieldLength", "()I");
				try {

					// getExtraFieldLength returns a Java int, which CallIntMethod maps directly to
					// a C# int.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getExtraFieldLength);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraFieldLength", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']/method[@name='setExtraFieldLength' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setExtraFieldLength", "(I)V", "GetSetExtraFieldLength_IHandler")]
			set {
				if (id_setExtraFieldLength_I == IntPtr.Zero)
					id_setExtraFieldLength_I = JNIEnv.GetMethodID (class_ref, "setExtraFieldLength", "(I)V");
				// An int argument creates no local reference, so the finally block has nothing to
				// release.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExtraFieldLength_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraFieldLength", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getSignature;
	#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSignature);
			return cb_getSignature;
		}

		/// <summary>
		/// Forwards the Java getSignature call to the managed Signature property, so a subclass
		/// override supplies the value.
		/// </summary>
		static int n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Signature;
		}
	#pragma warning restore 0169

		static Delegate cb_setSignature_I;
	#pragma warning disable 0169
		static Delegate GetSetSignature_IHandler ()
		{
			if (cb_setSignature_I == null)
				cb_setSignature_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSignature_I);
			return cb_setSignature_I;
		}

		static void n_SetSignature_I (IntPtr jnienv, IntPtr native__this, int signature)
		{
			global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ArchiveExtraDataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Signature = signature;
		}
	#pragma warning restore 0169

		static IntPtr id_getSignature;
		static IntPtr id_setSignature_I;
		public virtual unsafe int Signature {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']/method[@name='getSignature' and count(parameter)=0]"
			[Register ("getSignature", "()I", "GetGetSignatureHandler")]
			get {
				// The Signature accessors mirror ExtraFieldLength: a cached ID, a virtual or
				// nonvirtual call chosen by type, and an int passed straight through.
				if (id_getSignature == IntPtr.Zero)
					id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSignature);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignature", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='ArchiveExtraDataRecord']/method[@name='setSignature' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSignature", "(I)V", "GetSetSignature_IHandler")]
			set {
				if (id_setSignature_I == IntPtr.Zero)
					id_setSignature_I = JNIEnv.GetMethodID (class_ref, "setSignature", "(I)V");
				try {
					// The value travels as a single int JValue matching the (I)V signature; a
					// mismatch with the Java method would make the ID lookup fail.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSignature_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSignature", "(I)V"), __args);
				} finally {
				}
			}
		}

	}
}

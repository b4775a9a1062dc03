/*
 * Wraps a Java object that holds six number fields (compressed size, uncompressed size, local
 * header offset, disk number start, header and size) and exposes them as C# properties. Each
 * property accessor looks up a JNI method ID once, caches it in a static field, and calls the
 * matching Java getter or setter on the object behind Handle. Calls from Java run the other way: a
 * static handler builds a delegate around an n_ method, and that method maps the Java object back
 * to its wrapper and reads or writes the virtual property. This lets a C# subclass override answer
 * Java. The class handle, method IDs and delegates are static, so every instance shares them.
 */
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']"
	[global::Android.Runtime.Register ("net/galraren/zip4j/model/Zip64ExtendedInfo", DoNotGenerateAcw=true)]
	public class Zip64ExtendedInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class handle, filled in by FindClass through the ref argument; it stays zero
		/// until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the Java class up only while java_class_handle is zero and
				// stores the result there, so later reads return the cached handle without a new
				// lookup.
				return JNIEnv.FindClass ("net/galraren/zip4j/model/Zip64ExtendedInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to tell whether the object is exactly this wrapper type or a
		/// managed subclass; for a subclass, nonvirtual calls target the Java class returned here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). Equal means a plain virtual Java call;
		/// unequal means a C# subclass exists and the Java implementation is called nonvirtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Zip64ExtendedInfo); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether this wrapper
		/// takes ownership of the reference or leaves it with the caller.
		/// </summary>
		protected Zip64ExtendedInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first direct
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/constructor[@name='Zip64ExtendedInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Zip64ExtendedInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means the Java object exists, so
			// returning early keeps a second Java object from being created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java type rather than of
				// this class, so creation goes by the runtime type and the "()V" no-argument
				// constructor signature.
				if (GetType () != typeof (Zip64ExtendedInfo)) {
					// TransferLocalRef hands the new local reference to this wrapper, which owns
					// it from then on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object just allocated; the return after it
					// skips the direct path below.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Zero means the constructor ID has not been fetched yet; once it is set, later
				// constructions skip GetMethodID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step create as the subclass path, but against the cached class handle
				// and constructor ID of this exact class.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCompressedSize callback; it is null until the
		/// handler first runs.
		/// </summary>
		static Delegate cb_getCompressedSize;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute; builds the delegate
		/// around n_GetCompressedSize once and returns that same delegate on every later call.
		/// </summary>
		static Delegate GetGetCompressedSizeHandler ()
		{
			if (cb_getCompressedSize == null)
				cb_getCompressedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCompressedSize);
			return cb_getCompressedSize;
		}

		/// <summary>
		/// Entry point when Java calls getCompressedSize; native__this is the Java object, which
		/// gets mapped back to its managed wrapper.
		/// </summary>
		static long n_GetCompressedSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, since the reference
			// is only borrowed for this call.
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# subclass override supplies the value Java
			// receives.
			return __this.CompressedSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCompressedSize callback, built once by the handler below.
		/// </summary>
		static Delegate cb_setCompressedSize_J;
#pragma warning disable 0169
		static Delegate GetSetCompressedSize_JHandler ()
		{
			if (cb_setCompressedSize_J == null)
				cb_setCompressedSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCompressedSize_J);
			return cb_setCompressedSize_J;
		}

		/// <summary>
		/// Java passes the new value as a long (JNI J); it goes through the virtual setter so any
		/// C# override sees it.
		/// </summary>
		static void n_SetCompressedSize_J (IntPtr jnienv, IntPtr native__this, long compressedSize)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CompressedSize = compressedSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both method IDs start at zero, and each is filled on the first use of its own accessor.
		/// </summary>
		static IntPtr id_getCompressedSize;
		static IntPtr id_setCompressedSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='getCompressedSize' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='setCompressedSize' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe virtual long CompressedSize {
			// "()J" is the JNI signature for no arguments returning long; the third argument names
			// the handler that supplies the Java-to-managed delegate.
			[Register ("getCompressedSize", "()J", "GetGetCompressedSizeHandler")]
			get {
				if (id_getCompressedSize == IntPtr.Zero)
					id_getCompressedSize = JNIEnv.GetMethodID (class_ref, "getCompressedSize", "()J");
				try {
					// For the exact type, the cached ID is called virtually. For a subclass, the
					// Java implementation is called nonvirtually on ThresholdClass, because a
					// virtual call could dispatch back into the C# override and loop if that
					// override calls base. This ID is looked up again on every call rather than
					// cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getCompressedSize);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressedSize", "()J"));
				} finally {
				}
			}
			// "(J)V" takes one long and returns nothing.
			[Register ("setCompressedSize", "(J)V", "GetSetCompressedSize_JHandler")]
			set {
				if (id_setCompressedSize_J == IntPtr.Zero)
					id_setCompressedSize_J = JNIEnv.GetMethodID (class_ref, "setCompressedSize", "(J)V");
				try {
					// One JValue on the stack carries the argument; it only has to live for the
					// duration of the JNI call below.
					JValue* __args = stackalloc JValue [1];
					// new JValue(long) fills the long slot, matching the J in the signature; for
					// example, setting 5000000000 passes the whole value, which would not fit in
					// an int.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCompressedSize_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompressedSize", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDiskNumberStart callbacks; it is static, so all instances share
		/// it.
		/// </summary>
		static Delegate cb_getDiskNumberStart;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Func delegate for an int-returning callback on the first request and caches
		/// it.
		/// </summary>
		static Delegate GetGetDiskNumberStartHandler ()
		{
			if (cb_getDiskNumberStart == null)
				cb_getDiskNumberStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDiskNumberStart);
			return cb_getDiskNumberStart;
		}

		/// <summary>
		/// Returns the wrapper's DiskNumberStart to Java as a JNI int.
		/// </summary>
		static int n_GetDiskNumberStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiskNumberStart;
		}
#pragma warning restore 0169

		static Delegate cb_setDiskNumberStart_I;
#pragma warning disable 0169
		static Delegate GetSetDiskNumberStart_IHandler ()
		{
			if (cb_setDiskNumberStart_I == null)
				cb_setDiskNumberStart_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDiskNumberStart_I);
			return cb_setDiskNumberStart_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual setter, so an override can intercept it.
		/// </summary>
		static void n_SetDiskNumberStart_I (IntPtr jnienv, IntPtr native__this, int diskNumberStart)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiskNumberStart = diskNumberStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method IDs for the int getter and setter of DiskNumberStart.
		/// </summary>
		static IntPtr id_getDiskNumberStart;
		static IntPtr id_setDiskNumberStart_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='getDiskNumberStart' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='setDiskNumberStart' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe virtual int DiskNumberStart {
			// "()I" means no arguments returning int; the int properties differ from the long ones
			// only in this signature letter and in the Call...IntMethod functions used.
			[Register ("getDiskNumberStart", "()I", "GetGetDiskNumberStartHandler")]
			get {
				if (id_getDiskNumberStart == IntPtr.Zero)
					id_getDiskNumberStart = JNIEnv.GetMethodID (class_ref, "getDiskNumberStart", "()I");
				try {
					// Same choice as in CompressedSize: a virtual call for the exact type, and a
					// nonvirtual call on ThresholdClass with a freshly looked-up ID for a
					// subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDiskNumberStart);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiskNumberStart", "()I"));
				} finally {
				}
			}
			[Register ("setDiskNumberStart", "(I)V", "GetSetDiskNumberStart_IHandler")]
			set {
				if (id_setDiskNumberStart_I == IntPtr.Zero)
					id_setDiskNumberStart_I = JNIEnv.GetMethodID (class_ref, "setDiskNumberStart", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDiskNumberStart_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDiskNumberStart", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getHeader callbacks, created on first request by
		/// GetGetHeaderHandler.
		/// </summary>
		static Delegate cb_getHeader;
#pragma warning disable 0169
		static Delegate GetGetHeaderHandler ()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeader);
			return cb_getHeader;
		}

		/// <summary>
		/// Maps the borrowed Java reference to its wrapper and returns Header through the virtual
		/// getter.
		/// </summary>
		static int n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Header;
		}
#pragma warning restore 0169

		static Delegate cb_setHeader_I;
#pragma warning disable 0169
		static Delegate GetSetHeader_IHandler ()
		{
			if (cb_setHeader_I == null)
				cb_setHeader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeader_I);
			return cb_setHeader_I;
		}

		/// <summary>
		/// Applies the int Java passes in through the virtual Header setter.
		/// </summary>
		static void n_SetHeader_I (IntPtr jnienv, IntPtr native__this, int header)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Header = header;
		}
#pragma warning restore 0169

		static IntPtr id_getHeader;
		static IntPtr id_setHeader_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='getHeader' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='setHeader' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe virtual int Header {
			// The getter is registered with signature "()I" and handler GetGetHeaderHandler; both
			// must match the Java method for the callback to bind.
			[Register ("getHeader", "()I", "GetGetHeaderHandler")]
			get {
				if (id_getHeader == IntPtr.Zero)
					id_getHeader = JNIEnv.GetMethodID (class_ref, "getHeader", "()I");
				try {
					// A subclass takes the nonvirtual branch, so Java's own getHeader runs instead
					// of a possible C# override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHeader);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeader", "()I"));
				} finally {
				}
			}
			[Register ("setHeader", "(I)V", "GetSetHeader_IHandler")]
			set {
				if (id_setHeader_I == IntPtr.Zero)
					id_setHeader_I = JNIEnv.GetMethodID (class_ref, "setHeader", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int value is packed into the single JValue passed to setHeader.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHeader_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeader", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getOffsetLocalHeader callbacks; long-returning, like the compressed
		/// size callbacks.
		/// </summary>
		static Delegate cb_getOffsetLocalHeader;
#pragma warning disable 0169
		static Delegate GetGetOffsetLocalHeaderHandler ()
		{
			if (cb_getOffsetLocalHeader == null)
				cb_getOffsetLocalHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOffsetLocalHeader);
			return cb_getOffsetLocalHeader;
		}

		/// <summary>
		/// Returns OffsetLocalHeader to Java as a JNI long, through the virtual property.
		/// </summary>
		static long n_GetOffsetLocalHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OffsetLocalHeader;
		}
#pragma warning restore 0169

		static Delegate cb_setOffsetLocalHeader_J;
#pragma warning disable 0169
		static Delegate GetSetOffsetLocalHeader_JHandler ()
		{
			if (cb_setOffsetLocalHeader_J == null)
				cb_setOffsetLocalHeader_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetOffsetLocalHeader_J);
			return cb_setOffsetLocalHeader_J;
		}

		/// <summary>
		/// Stores the long offset from Java through the virtual setter.
		/// </summary>
		static void n_SetOffsetLocalHeader_J (IntPtr jnienv, IntPtr native__this, long offsetLocalHeader)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OffsetLocalHeader = offsetLocalHeader;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the long offset accessors, zero until first use.
		/// </summary>
		static IntPtr id_getOffsetLocalHeader;
		static IntPtr id_setOffsetLocalHeader_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='getOffsetLocalHeader' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='setOffsetLocalHeader' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe virtual long OffsetLocalHeader {
			// "()J": the offset is a long, so it can hold offsets past the int limit of
			// 2147483647.
			[Register ("getOffsetLocalHeader", "()J", "GetGetOffsetLocalHeaderHandler")]
			get {
				if (id_getOffsetLocalHeader == IntPtr.Zero)
					id_getOffsetLocalHeader = JNIEnv.GetMethodID (class_ref, "getOffsetLocalHeader", "()J");
				try {
					// Virtual call for the exact type, nonvirtual call for a subclass, as with the
					// other properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getOffsetLocalHeader);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetLocalHeader", "()J"));
				} finally {
				}
			}
			[Register ("setOffsetLocalHeader", "(J)V", "GetSetOffsetLocalHeader_JHandler")]
			set {
				if (id_setOffsetLocalHeader_J == IntPtr.Zero)
					id_setOffsetLocalHeader_J = JNIEnv.GetMethodID (class_ref, "setOffsetLocalHeader", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The offset travels in the long slot of the JValue, matching "(J)V".
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOffsetLocalHeader_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffsetLocalHeader", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getSize callbacks; Size is an int property, unlike the long size
		/// properties.
		/// </summary>
		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Returns Size to Java as a JNI int through the virtual getter.
		/// </summary>
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static Delegate cb_setSize_I;
#pragma warning disable 0169
		static Delegate GetSetSize_IHandler ()
		{
			if (cb_setSize_I == null)
				cb_setSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSize_I);
			return cb_setSize_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual Size setter.
		/// </summary>
		static void n_SetSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Size = size;
		}
#pragma warning restore 0169

		static IntPtr id_getSize;
		static IntPtr id_setSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='getSize' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe virtual int Size {
			// "()I" marks Size as int-returning, which sets it apart from CompressedSize and
			// UnCompressedSize, both "()J".
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				try {
					// Same virtual or nonvirtual dispatch as the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
				} finally {
				}
			}
			[Register ("setSize", "(I)V", "GetSetSize_IHandler")]
			set {
				if (id_setSize_I == IntPtr.Zero)
					id_setSize_I = JNIEnv.GetMethodID (class_ref, "setSize", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(int) carries the value into setSize's "(I)V" signature.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSize", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getUnCompressedSize callbacks, created once and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_getUnCompressedSize;
#pragma warning disable 0169
		static Delegate GetGetUnCompressedSizeHandler ()
		{
			if (cb_getUnCompressedSize == null)
				cb_getUnCompressedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUnCompressedSize);
			return cb_getUnCompressedSize;
		}

		/// <summary>
		/// Returns UnCompressedSize to Java as a JNI long through the virtual getter.
		/// </summary>
		static long n_GetUnCompressedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnCompressedSize;
		}
#pragma warning restore 0169

		static Delegate cb_setUnCompressedSize_J;
#pragma warning disable 0169
		static Delegate GetSetUnCompressedSize_JHandler ()
		{
			if (cb_setUnCompressedSize_J == null)
				cb_setUnCompressedSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUnCompressedSize_J);
			return cb_setUnCompressedSize_J;
		}

		/// <summary>
		/// Stores the long size from Java through the virtual setter, so overrides take part.
		/// </summary>
		static void n_SetUnCompressedSize_J (IntPtr jnienv, IntPtr native__this, long unCompressedSize)
		{
			global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnCompressedSize = unCompressedSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the uncompressed size accessors, looked up on first use.
		/// </summary>
		static IntPtr id_getUnCompressedSize;
		static IntPtr id_setUnCompressedSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='getUnCompressedSize' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='Zip64ExtendedInfo']/method[@name='setUnCompressedSize' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe virtual long UnCompressedSize {
			// "()J" signature with handler GetGetUnCompressedSizeHandler; the method name is
			// matched exactly, including its capital C.
			[Register ("getUnCompressedSize", "()J", "GetGetUnCompressedSizeHandler")]
			get {
				if (id_getUnCompressedSize == IntPtr.Zero)
					id_getUnCompressedSize = JNIEnv.GetMethodID (class_ref, "getUnCompressedSize", "()J");
				try {
					// The exact type uses the cached ID, while a subclass calls the Java
					// implementation nonvirtually on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getUnCompressedSize);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnCompressedSize", "()J"));
				} finally {
				}
			}
			[Register ("setUnCompressedSize", "(J)V", "GetSetUnCompressedSize_JHandler")]
			set {
				if (id_setUnCompressedSize_J == IntPtr.Zero)
					id_setUnCompressedSize_J = JNIEnv.GetMethodID (class_ref, "setUnCompressedSize", "(J)V");
				try {
					// The long argument occupies the single JValue on the stack for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The same type test as in the getter picks between the virtual and the
					// nonvirtual setUnCompressedSize call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUnCompressedSize_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnCompressedSize", "(J)V"), __args);
				} finally {
				}
			}
		}

	}
}

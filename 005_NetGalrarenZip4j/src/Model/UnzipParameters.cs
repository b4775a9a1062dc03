/*
 * Exposes a Java object to C# so that six boolean flags on it can be read and written, and lets
 * Java reach C# overrides of those flags. Each property finds and caches a JNI method ID, then
 * calls the matching Java getter or setter on the object behind Handle. For the reverse direction,
 * each Java method has a static n_ callback and a delegate that is built on first request. The
 * Register attribute names that delegate's factory, so a Java call on a C#-derived instance runs
 * the C# property. Method IDs and delegates are static and shared by all instances, and every ID
 * lookup first resolves class_ref.
 */
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']"
	[Register ("net/galraren/zip4j/model/UnzipParameters", DoNotGenerateAcw = true)]
	public class UnzipParameters : Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference. FindClass fills it on first use, and because it is
		/// passed by ref, later calls reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID call below goes through this property, so the first construction or
		/// property access triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/model/UnzipParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this sets the dispatch boundary used by every property.
		/// When the runtime type is a C# subclass, calls are made nonvirtually against this class,
		/// so the Java implementation runs instead of coming back into the C# override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each accessor: if they are equal, no C# subclass is involved
		/// and a normal virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UnzipParameters); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new one. The transfer
		/// argument decides whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected UnzipParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor. It is used only when the object being
		/// built is exactly UnzipParameters, never a subclass.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/constructor[@name='UnzipParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UnzipParameters ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already attached. Returning early avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its own Java peer type, so the instance is created from
				// GetType() with the "()V" signature. id_ctor belongs to the base Java class and
				// would build the wrong type.
				if (GetType () != typeof (UnzipParameters)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The order matters: SetHandle must run first, because FinishCreateInstance
					// invokes the constructor on the object referred to by Handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up only once, on the first direct construction.
				// Later instances reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, and TransferLocalRef hands the
				// local reference to this wrapper. FinishCreateInstance then runs the "()V"
				// constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Created at most once and then kept, so the same delegate is returned on every
		/// registration request.
		/// </summary>
		static Delegate cb_isIgnoreAllFileAttributes;
		/// <summary>
		/// Named in the Register attribute on the getter. When a C# subclass overriding
		/// IgnoreAllFileAttributes is registered with Java, this delegate is what Java's
		/// isIgnoreAllFileAttributes calls.
		/// </summary>
		static Delegate GetIsIgnoreAllFileAttributesHandler ()
		{
			if (cb_isIgnoreAllFileAttributes == null)
				cb_isIgnoreAllFileAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIgnoreAllFileAttributes);
			return cb_isIgnoreAllFileAttributes;
		}

		/// <summary>
		/// Entry point for calls from Java. It looks up the managed wrapper for native__this
		/// without taking ownership of the reference, then reads the virtual property so that a
		/// subclass override decides the result.
		/// </summary>
		static bool n_IsIgnoreAllFileAttributes (IntPtr jnienv, IntPtr native__this)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IgnoreAllFileAttributes;
		}

		/// <summary>
		/// Same caching as the getter's delegate, but for the one-argument setter with signature
		/// (Z)V.
		/// </summary>
		static Delegate cb_setIgnoreAllFileAttributes_Z;
		static Delegate GetSetIgnoreAllFileAttributes_ZHandler ()
		{
			if (cb_setIgnoreAllFileAttributes_Z == null)
				cb_setIgnoreAllFileAttributes_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIgnoreAllFileAttributes_Z);
			return cb_setIgnoreAllFileAttributes_Z;
		}

		/// <summary>
		/// Java's setIgnoreAllFileAttributes arrives here with the boolean already converted.
		/// Assigning the property runs any C# override of the setter.
		/// </summary>
		static void n_SetIgnoreAllFileAttributes_Z (IntPtr jnienv, IntPtr native__this, bool ignoreAllFileAttributes)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreAllFileAttributes = ignoreAllFileAttributes;
		}

		/// <summary>
		/// Method IDs shared by all instances and filled lazily by the first get or set.
		/// </summary>
		static IntPtr id_isIgnoreAllFileAttributes;
		static IntPtr id_setIgnoreAllFileAttributes_Z;
		/// <summary>
		/// The value lives in the Java object, not in a C# field, so every read and write crosses
		/// JNI. A value set from Java is seen here and the reverse.
		/// </summary>
		public virtual unsafe bool IgnoreAllFileAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='isIgnoreAllFileAttributes' and count(parameter)=0]"
			[Register ("isIgnoreAllFileAttributes", "()Z", "GetIsIgnoreAllFileAttributesHandler")]
			get {
				if (id_isIgnoreAllFileAttributes == IntPtr.Zero)
					id_isIgnoreAllFileAttributes = JNIEnv.GetMethodID (class_ref, "isIgnoreAllFileAttributes", "()Z");
				try {

					// Example: for a plain UnzipParameters, GetType() equals ThresholdType and the
					// cached ID is called virtually. For a subclass, the else branch looks up the
					// ID against ThresholdClass on every call and calls it nonvirtually, so a base
					// call from an override does not loop back through
					// n_IsIgnoreAllFileAttributes.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIgnoreAllFileAttributes);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIgnoreAllFileAttributes", "()Z"));
					
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='setIgnoreAllFileAttributes' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIgnoreAllFileAttributes", "(Z)V", "GetSetIgnoreAllFileAttributes_ZHandler")]
			set {
				if (id_setIgnoreAllFileAttributes_Z == IntPtr.Zero)
					id_setIgnoreAllFileAttributes_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreAllFileAttributes", "(Z)V");
				try {
					// A one-element argument array on the stack carries the boolean to Java. It is
					// valid only during this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Takes the same virtual or nonvirtual branch as the getter, for the same
					// reason. The subclass path does not cache its method ID.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIgnoreAllFileAttributes_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIgnoreAllFileAttributes", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily built delegate for Java's isIgnoreArchiveFileAttribute. It is needed only when a
		/// C# subclass overrides the property.
		/// </summary>
		static Delegate cb_isIgnoreArchiveFileAttribute;
		static Delegate GetIsIgnoreArchiveFileAttributeHandler ()
		{
			if (cb_isIgnoreArchiveFileAttribute == null)
				cb_isIgnoreArchiveFileAttribute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIgnoreArchiveFileAttribute);
			return cb_isIgnoreArchiveFileAttribute;
		}

		/// <summary>
		/// Java-to-C# getter path for the archive flag. The wrapper is resolved without owning
		/// native__this, and then the possibly overridden property is read.
		/// </summary>
		static bool n_IsIgnoreArchiveFileAttribute (IntPtr jnienv, IntPtr native__this)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IgnoreArchiveFileAttribute;
		}

		static Delegate cb_setIgnoreArchiveFileAttribute_Z;
		static Delegate GetSetIgnoreArchiveFileAttribute_ZHandler ()
		{
			if (cb_setIgnoreArchiveFileAttribute_Z == null)
				cb_setIgnoreArchiveFileAttribute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIgnoreArchiveFileAttribute_Z);
			return cb_setIgnoreArchiveFileAttribute_Z;
		}

		/// <summary>
		/// Applies a value that Java passes to setIgnoreArchiveFileAttribute through the C# setter,
		/// so an override sees it.
		/// </summary>
		static void n_SetIgnoreArchiveFileAttribute_Z (IntPtr jnienv, IntPtr native__this, bool ignoreArchiveFileAttribute)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreArchiveFileAttribute = ignoreArchiveFileAttribute;
		}

		static IntPtr id_isIgnoreArchiveFileAttribute;
		static IntPtr id_setIgnoreArchiveFileAttribute_Z;
		/// <summary>
		/// Reads and writes the Java object's archive-attribute flag. It follows the same ID
		/// caching and dispatch rules as IgnoreAllFileAttributes, but with its own cached IDs.
		/// </summary>
		public virtual unsafe bool IgnoreArchiveFileAttribute {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='isIgnoreArchiveFileAttribute' and count(parameter)=0]"
			[Register ("isIgnoreArchiveFileAttribute", "()Z", "GetIsIgnoreArchiveFileAttributeHandler")]
			get {
				if (id_isIgnoreArchiveFileAttribute == IntPtr.Zero)
					id_isIgnoreArchiveFileAttribute = JNIEnv.GetMethodID (class_ref, "isIgnoreArchiveFileAttribute", "()Z");
				try {

					// A subclass takes the nonvirtual path, which calls the Java implementation
					// directly and avoids recursing into an override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIgnoreArchiveFileAttribute);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIgnoreArchiveFileAttribute", "()Z"));
					
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='setIgnoreArchiveFileAttribute' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIgnoreArchiveFileAttribute", "(Z)V", "GetSetIgnoreArchiveFileAttribute_ZHandler")]
			set {
				if (id_setIgnoreArchiveFileAttribute_Z == IntPtr.Zero)
					id_setIgnoreArchiveFileAttribute_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreArchiveFileAttribute", "(Z)V");
				try {
					// The boolean is packed into a single JValue before the call, because the JNI
					// call methods take their arguments as an array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIgnoreArchiveFileAttribute_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIgnoreArchiveFileAttribute", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Built on first request. It is reused for every later registration of
		/// isIgnoreDateTimeAttributes.
		/// </summary>
		static Delegate cb_isIgnoreDateTimeAttributes;
		static Delegate GetIsIgnoreDateTimeAttributesHandler ()
		{
			if (cb_isIgnoreDateTimeAttributes == null)
				cb_isIgnoreDateTimeAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIgnoreDateTimeAttributes);
			return cb_isIgnoreDateTimeAttributes;
		}

		/// <summary>
		/// Resolves the existing wrapper for the Java object and returns the date-time flag through
		/// the virtual property.
		/// </summary>
		static bool n_IsIgnoreDateTimeAttributes (IntPtr jnienv, IntPtr native__this)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IgnoreDateTimeAttributes;
		}

		static Delegate cb_setIgnoreDateTimeAttributes_Z;
		static Delegate GetSetIgnoreDateTimeAttributes_ZHandler ()
		{
			if (cb_setIgnoreDateTimeAttributes_Z == null)
				cb_setIgnoreDateTimeAttributes_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIgnoreDateTimeAttributes_Z);
			return cb_setIgnoreDateTimeAttributes_Z;
		}

		/// <summary>
		/// Forwards the Java-side write of the date-time flag into the C# setter.
		/// </summary>
		static void n_SetIgnoreDateTimeAttributes_Z (IntPtr jnienv, IntPtr native__this, bool ignoreDateTimeAttributes)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreDateTimeAttributes = ignoreDateTimeAttributes;
		}

		static IntPtr id_isIgnoreDateTimeAttributes;
		static IntPtr id_setIgnoreDateTimeAttributes_Z;
		/// <summary>
		/// Date-time flag stored on the Java object. The getter and setter cache their method IDs
		/// separately, so using one does not resolve the other.
		/// </summary>
		public virtual unsafe bool IgnoreDateTimeAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='isIgnoreDateTimeAttributes' and count(parameter)=0]"
			[Register ("isIgnoreDateTimeAttributes", "()Z", "GetIsIgnoreDateTimeAttributesHandler")]
			get {
				if (id_isIgnoreDateTimeAttributes == IntPtr.Zero)
					id_isIgnoreDateTimeAttributes = JNIEnv.GetMethodID (class_ref, "isIgnoreDateTimeAttributes", "()Z");
				try {

					// The runtime type check picks either a virtual call using the cached ID or a
					// nonvirtual call using a freshly looked-up ID.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIgnoreDateTimeAttributes);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIgnoreDateTimeAttributes", "()Z"));
					
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='setIgnoreDateTimeAttributes' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIgnoreDateTimeAttributes", "(Z)V", "GetSetIgnoreDateTimeAttributes_ZHandler")]
			set {
				if (id_setIgnoreDateTimeAttributes_Z == IntPtr.Zero)
					id_setIgnoreDateTimeAttributes_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreDateTimeAttributes", "(Z)V");
				try {
					// The stack-allocated argument holds the single boolean for the (Z)V setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIgnoreDateTimeAttributes_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIgnoreDateTimeAttributes", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate factory for isIgnoreHiddenFileAttribute. It is named in the getter's Register
		/// attribute so that Java can reach the C# getter.
		/// </summary>
		static Delegate cb_isIgnoreHiddenFileAttribute;
		static Delegate GetIsIgnoreHiddenFileAttributeHandler ()
		{
			if (cb_isIgnoreHiddenFileAttribute == null)
				cb_isIgnoreHiddenFileAttribute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIgnoreHiddenFileAttribute);
			return cb_isIgnoreHiddenFileAttribute;
		}

		/// <summary>
		/// The wrapper is looked up with DoNotTransfer, so the JNI reference Java passed in stays
		/// owned by the caller.
		/// </summary>
		static bool n_IsIgnoreHiddenFileAttribute (IntPtr jnienv, IntPtr native__this)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IgnoreHiddenFileAttribute;
		}

		static Delegate cb_setIgnoreHiddenFileAttribute_Z;
		static Delegate GetSetIgnoreHiddenFileAttribute_ZHandler ()
		{
			if (cb_setIgnoreHiddenFileAttribute_Z == null)
				cb_setIgnoreHiddenFileAttribute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIgnoreHiddenFileAttribute_Z);
			return cb_setIgnoreHiddenFileAttribute_Z;
		}

		/// <summary>
		/// Passes the boolean from Java's setIgnoreHiddenFileAttribute into the virtual C# setter.
		/// </summary>
		static void n_SetIgnoreHiddenFileAttribute_Z (IntPtr jnienv, IntPtr native__this, bool ignoreHiddenFileAttribute)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreHiddenFileAttribute = ignoreHiddenFileAttribute;
		}

		static IntPtr id_isIgnoreHiddenFileAttribute;
		static IntPtr id_setIgnoreHiddenFileAttribute_Z;
		/// <summary>
		/// Hidden-attribute flag on the Java object. Reading it before any write returns whatever
		/// the Java constructor left there.
		/// </summary>
		public virtual unsafe bool IgnoreHiddenFileAttribute {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='isIgnoreHiddenFileAttribute' and count(parameter)=0]"
			[Register ("isIgnoreHiddenFileAttribute", "()Z", "GetIsIgnoreHiddenFileAttributeHandler")]
			get {
				if (id_isIgnoreHiddenFileAttribute == IntPtr.Zero)
					id_isIgnoreHiddenFileAttribute = JNIEnv.GetMethodID (class_ref, "isIgnoreHiddenFileAttribute", "()Z");
				try {

					// When the runtime type is exactly UnzipParameters, the cached ID is called
					// virtually. Otherwise the call goes nonvirtually to the Java implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIgnoreHiddenFileAttribute);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIgnoreHiddenFileAttribute", "()Z"));
					
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='setIgnoreHiddenFileAttribute' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIgnoreHiddenFileAttribute", "(Z)V", "GetSetIgnoreHiddenFileAttribute_ZHandler")]
			set {
				if (id_setIgnoreHiddenFileAttribute_Z == IntPtr.Zero)
					id_setIgnoreHiddenFileAttribute_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreHiddenFileAttribute", "(Z)V");
				try {
					// One JValue is enough because the setter takes exactly one boolean argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIgnoreHiddenFileAttribute_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIgnoreHiddenFileAttribute", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the read-only flag's getter. It is created only when a registration
		/// asks for it.
		/// </summary>
		static Delegate cb_isIgnoreReadOnlyFileAttribute;
		static Delegate GetIsIgnoreReadOnlyFileAttributeHandler ()
		{
			if (cb_isIgnoreReadOnlyFileAttribute == null)
				cb_isIgnoreReadOnlyFileAttribute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIgnoreReadOnlyFileAttribute);
			return cb_isIgnoreReadOnlyFileAttribute;
		}

		/// <summary>
		/// Called from Java on a C#-derived instance, so the result comes from whichever C# getter
		/// the runtime type provides.
		/// </summary>
		static bool n_IsIgnoreReadOnlyFileAttribute (IntPtr jnienv, IntPtr native__this)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IgnoreReadOnlyFileAttribute;
		}

		static Delegate cb_setIgnoreReadOnlyFileAttribute_Z;
		static Delegate GetSetIgnoreReadOnlyFileAttribute_ZHandler ()
		{
			if (cb_setIgnoreReadOnlyFileAttribute_Z == null)
				cb_setIgnoreReadOnlyFileAttribute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIgnoreReadOnlyFileAttribute_Z);
			return cb_setIgnoreReadOnlyFileAttribute_Z;
		}

		/// <summary>
		/// Writes the value Java passed through the C# property rather than storing it directly, so
		/// subclass logic runs.
		/// </summary>
		static void n_SetIgnoreReadOnlyFileAttribute_Z (IntPtr jnienv, IntPtr native__this, bool ignoreReadOnlyFileAttribute)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreReadOnlyFileAttribute = ignoreReadOnlyFileAttribute;
		}

		static IntPtr id_isIgnoreReadOnlyFileAttribute;
		static IntPtr id_setIgnoreReadOnlyFileAttribute_Z;
		/// <summary>
		/// Read-only-attribute flag on the Java object, with the same lazy ID lookup as the other
		/// properties.
		/// </summary>
		public virtual unsafe bool IgnoreReadOnlyFileAttribute {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='isIgnoreReadOnlyFileAttribute' and count(parameter)=0]"
			[Register ("isIgnoreReadOnlyFileAttribute", "()Z", "GetIsIgnoreReadOnlyFileAttributeHandler")]
			get {
				if (id_isIgnoreReadOnlyFileAttribute == IntPtr.Zero)
					id_isIgnoreReadOnlyFileAttribute = JNIEnv.GetMethodID (class_ref, "isIgnoreReadOnlyFileAttribute", "()Z");
				try {

					// The else branch re-queries the method ID on every call instead of caching
					// it, so subclass access costs an extra JNI lookup.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIgnoreReadOnlyFileAttribute);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIgnoreReadOnlyFileAttribute", "()Z"));
					
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='setIgnoreReadOnlyFileAttribute' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIgnoreReadOnlyFileAttribute", "(Z)V", "GetSetIgnoreReadOnlyFileAttribute_ZHandler")]
			set {
				if (id_setIgnoreReadOnlyFileAttribute_Z == IntPtr.Zero)
					id_setIgnoreReadOnlyFileAttribute_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreReadOnlyFileAttribute", "(Z)V");
				try {
					// The argument array lives on the stack and is released when the setter
					// returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIgnoreReadOnlyFileAttribute_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIgnoreReadOnlyFileAttribute", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the system-attribute getter, kept in a static field so it is built only
		/// once.
		/// </summary>
		static Delegate cb_isIgnoreSystemFileAttribute;
		static Delegate GetIsIgnoreSystemFileAttributeHandler ()
		{
			if (cb_isIgnoreSystemFileAttribute == null)
				cb_isIgnoreSystemFileAttribute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIgnoreSystemFileAttribute);
			return cb_isIgnoreSystemFileAttribute;
		}

		/// <summary>
		/// Maps the Java receiver back to its managed wrapper without taking the reference, then
		/// returns the system flag.
		/// </summary>
		static bool n_IsIgnoreSystemFileAttribute (IntPtr jnienv, IntPtr native__this)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IgnoreSystemFileAttribute;
		}

		static Delegate cb_setIgnoreSystemFileAttribute_Z;
		static Delegate GetSetIgnoreSystemFileAttribute_ZHandler ()
		{
			if (cb_setIgnoreSystemFileAttribute_Z == null)
				cb_setIgnoreSystemFileAttribute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIgnoreSystemFileAttribute_Z);
			return cb_setIgnoreSystemFileAttribute_Z;
		}

		/// <summary>
		/// Handles Java calls to setIgnoreSystemFileAttribute by assigning through the virtual C#
		/// property.
		/// </summary>
		static void n_SetIgnoreSystemFileAttribute_Z (IntPtr jnienv, IntPtr native__this, bool ignoreSystemFileAttribute)
		{
			UnzipParameters __this = Java.Lang.Object.GetObject<UnzipParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreSystemFileAttribute = ignoreSystemFileAttribute;
		}

		static IntPtr id_isIgnoreSystemFileAttribute;
		static IntPtr id_setIgnoreSystemFileAttribute_Z;
		/// <summary>
		/// System-attribute flag on the Java object. Like the other five, it has no C# backing
		/// field.
		/// </summary>
		public virtual unsafe bool IgnoreSystemFileAttribute {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='isIgnoreSystemFileAttribute' and count(parameter)=0]"
			[Register ("isIgnoreSystemFileAttribute", "()Z", "GetIsIgnoreSystemFileAttributeHandler")]
			get {
				if (id_isIgnoreSystemFileAttribute == IntPtr.Zero)
					id_isIgnoreSystemFileAttribute = JNIEnv.GetMethodID (class_ref, "isIgnoreSystemFileAttribute", "()Z");
				try {

					// Choosing nonvirtual dispatch for subclasses keeps a base call from an
					// override from coming back into itself through Java.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIgnoreSystemFileAttribute);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIgnoreSystemFileAttribute", "()Z"));
					
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='UnzipParameters']/method[@name='setIgnoreSystemFileAttribute' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIgnoreSystemFileAttribute", "(Z)V", "GetSetIgnoreSystemFileAttribute_ZHandler")]
			set {
				if (id_setIgnoreSystemFileAttribute_Z == IntPtr.Zero)
					id_setIgnoreSystemFileAttribute_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreSystemFileAttribute", "(Z)V");
				try {
					// The single boolean argument is wrapped in a JValue for the (Z)V call,
					// whichever branch is taken.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIgnoreSystemFileAttribute_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIgnoreSystemFileAttribute", "(Z)V"), __args);
				} finally {
				}
			}
		}
	}
}

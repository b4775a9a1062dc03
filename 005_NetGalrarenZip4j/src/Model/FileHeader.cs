/*
 * Lets C# code read, write and call a Java zip-entry header object
 * (net/galraren/zip4j/model/FileHeader) through JNI. Each C# member first finds and caches a Java
 * method ID, packs its arguments into JValue slots, and calls the Java object held in Handle.
 * Calls also run the other way: when a C# class derives from FileHeader and overrides a member,
 * the runtime uses the handler name in that member's Register attribute to bind a delegate, so a
 * Java call lands in the matching n_ method, which finds the managed object and runs the override.
 * Every outgoing call compares GetType() with ThresholdType to choose between virtual and
 * nonvirtual dispatch. Strings, lists and arrays become JNI local references that are released
 * after the call, and array arguments are copied back afterwards so that changes made on either
 * side are visible to the caller.
 */
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']"
    [Register("net/galraren/zip4j/model/FileHeader", DoNotGenerateAcw=true)]
    public class FileHeader : global::Java.Lang.Object {
        /// <summary>
        /// Cache for the JNI class reference of the Java FileHeader class. It stays zero until
        /// class_ref is first read, and after that it holds the result of the lookup. The `new`
        /// modifier hides the base class field of the same name, so this class keeps its own cache.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup in this class starts here. The cache is passed by ref, so the
        /// first FindClass call can store its result in java_class_handle and later reads reuse
        /// that result.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("net/galraren/zip4j/model/FileHeader", ref java_class_handle); 
            }
        }

        /// <summary>
        /// Names the Java class whose own implementation the nonvirtual branches call. Each member
        /// uses it when the running object is a C# subclass rather than FileHeader itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Every member compares this with GetType(). When the two are equal, the object is exactly
        /// this binding type and ordinary virtual Java dispatch is used.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (FileHeader); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The runtime uses it when
        /// GetObject&lt;FileHeader&gt; needs a managed object for a handle, as the n_ callbacks
        /// below do. `transfer` states whether this wrapper takes over the reference it is given.
        /// </summary>
        protected FileHeader (IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the Java no-argument constructor ("&lt;init&gt;", "()V"). It is filled only
        /// on the path for the exact type, the first time a FileHeader is built directly.
        /// </summary>
        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/constructor[@name='FileHeader' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe FileHeader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already attached to this object. The
            // constructor stops here instead of creating a second Java object that nothing would
            // own.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Subclass path. For `new MyHeader()`, where MyHeader derives from FileHeader,
                // GetType() is MyHeader, so the instance is created from the Java class registered
                // for MyHeader. Java calls on that instance can then reach MyHeader's overrides.
                // `new FileHeader()` skips this block and goes to the cached-constructor path
                // below.
                if (GetType () != typeof (FileHeader)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    // Allocation and the constructor call are separate steps. SetHandle has
                    // already recorded the new handle on this object before the Java "()V"
                    // constructor runs, so any callback made while the Java object is being built
                    // can find its managed counterpart.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Exact-type path. The constructor ID is looked up once and reused for every later
                // `new FileHeader()`.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // TransferLocalRef hands the local reference from the allocation to this object,
                // which manages it from here on. The caller has nothing to release.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the allocated object, using the class
                // and constructor ID cached above.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate for Java-to-C# calls of getAesExtraDataRecord. It is created once and
        /// kept in a static field, so the same delegate stays reachable for as long as the Java
        /// side may call it.
        /// </summary>
        static Delegate cb_getAesExtraDataRecord;
#pragma warning disable 0169
        static Delegate GetGetAesExtraDataRecordHandler ()
        {
            // The delegate is built only on the first request. Its shape (JNI env, Java this)
            // returning an object handle matches the "()L...;" signature of the Java getter.
            if (cb_getAesExtraDataRecord == null)
                cb_getAesExtraDataRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAesExtraDataRecord);
            return cb_getAesExtraDataRecord;
        }

        /// <summary>
        /// Entry point when Java calls getAesExtraDataRecord on an object whose class is a C#
        /// subclass. It turns the incoming pointers back into the managed object and reads the
        /// virtual property, so the subclass override supplies the value.
        /// </summary>
        static IntPtr n_GetAesExtraDataRecord (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the JVM owns the `this` reference for the length of the call, so the
            // wrapper only borrows it and must not release it.
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned to Java as a new local reference to the record's Java
            // object. The JVM takes charge of that reference when this method returns.
            return JNIEnv.ToLocalJniHandle (__this.AesExtraDataRecord);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setter direction (Java calls setAesExtraDataRecord on an object
        /// whose class is a C# subclass).
        /// </summary>
        static Delegate cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_;
#pragma warning disable 0169
        /// <summary>
        /// The handler name ends in the mangled Java parameter type, which keeps it distinct from
        /// handlers for other overloads.
        /// </summary>
        static Delegate GetSetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_Handler ()
        {
            if (cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ == null)
                cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_);
            return cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_;
        }

        /// <summary>
        /// Receives the JNI env, the Java this and the Java reference to the new record. It
        /// converts both references to managed objects without taking ownership, then assigns
        /// through the virtual property so that an overriding setter runs.
        /// </summary>
        static void n_SetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aesExtraDataRecord)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The record arrives as a borrowed JNI reference. GetObject reuses or creates its
            // managed wrapper without releasing the reference, which remains owned by the Java
            // caller.
            global::Net.Galraren.Zip4j.Model.AESExtraDataRecord aesExtraDataRecord = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.AESExtraDataRecord> (native_aesExtraDataRecord, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property, not a field, is what routes the value to an
            // override. When no override exists, the base setter calls back into Java.
            __this.AesExtraDataRecord = aesExtraDataRecord;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached Java method IDs for getAesExtraDataRecord and setAesExtraDataRecord. They are
        /// zero until first use, filled once and shared by all instances, because a method ID
        /// belongs to the class rather than to an object.
        /// </summary>
        static IntPtr id_getAesExtraDataRecord;
        static IntPtr id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getAesExtraDataRecord' and count(parameter)=0]"
        [Register ("getAesExtraDataRecord", "()Lnet/galraren/zip4j/model/AESExtraDataRecord;", "GetGetAesExtraDataRecordHandler")]
        public virtual unsafe global::Net.Galraren.Zip4j.Model.AESExtraDataRecord AesExtraDataRecord {
            // The Java getter returns a local reference. TransferLocalRef lets GetObject take it
            // over and release it, so repeated reads do not build up references.
            get {
                // The lookup uses both the Java name and the full signature. A typo in either
                // string makes GetMethodID fail on first use, not at compile time.
                if (id_getAesExtraDataRecord == IntPtr.Zero)
                    id_getAesExtraDataRecord = JNIEnv.GetMethodID (class_ref, "getAesExtraDataRecord", "()Lnet/galraren/zip4j/model/AESExtraDataRecord;");
                try {

                    // Dispatch choice. Suppose MyHeader derives from FileHeader, overrides
                    // AesExtraDataRecord and calls base.AesExtraDataRecord. A virtual Java call
                    // would go to MyHeader's Java override, back into n_GetAesExtraDataRecord,
                    // then to MyHeader's property and base again, looping without end. The
                    // nonvirtual call runs FileHeader's own Java code instead. On this path the
                    // method ID is looked up on every call rather than cached.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.AESExtraDataRecord> (JNIEnv.CallObjectMethod  (Handle, id_getAesExtraDataRecord), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.AESExtraDataRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAesExtraDataRecord", "()Lnet/galraren/zip4j/model/AESExtraDataRecord;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setAesExtraDataRecord' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.model.AESExtraDataRecord']]"
            [Register ("setAesExtraDataRecord", "(Lnet/galraren/zip4j/model/AESExtraDataRecord;)V", "GetSetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_Handler")]
            set {
                // The setter ID is cached separately from the getter ID, because each Java method
                // has its own ID.
                if (id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ == IntPtr.Zero)
                    id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ = JNIEnv.GetMethodID (class_ref, "setAesExtraDataRecord", "(Lnet/galraren/zip4j/model/AESExtraDataRecord;)V");
                try {
                    // One JValue slot per Java parameter, allocated on the stack, so a call needs
                    // no heap allocation and no cleanup.
                    JValue* __args = stackalloc JValue [1];
                    // The slot carries the Java handle of the managed record object. No new local
                    // reference is created, which is why this setter's finally block has nothing
                    // to release.
                    __args [0] = new JValue (value);
                    // Same dispatch rule as the getter: a virtual call for the exact type, and for
                    // a subclass a nonvirtual call to FileHeader's setAesExtraDataRecord.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAesExtraDataRecord", "(Lnet/galraren/zip4j/model/AESExtraDataRecord;)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getCompressedSize. Its shape returns long, matching the Java "()J"
        /// return type.
        /// </summary>
        static Delegate cb_getCompressedSize;
#pragma warning disable 0169
        static Delegate GetGetCompressedSizeHandler ()
        {
            // Func<IntPtr, IntPtr, long> must agree with the JNI signature. A mismatched width,
            // such as int instead of long, would corrupt the value passed between the two sides.
            if (cb_getCompressedSize == null)
                cb_getCompressedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCompressedSize);
            return cb_getCompressedSize;
        }

        /// <summary>
        /// Java-to-C# path for the compressed size. It finds the managed object and reads its
        /// possibly overridden CompressedSize.
        /// </summary>
        static long n_GetCompressedSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CompressedSize;
        }
#pragma warning restore 0169

        static Delegate cb_setCompressedSize_J;
#pragma warning disable 0169
        static Delegate GetSetCompressedSize_JHandler ()
        {
            if (cb_setCompressedSize_J == null)
                cb_setCompressedSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCompressedSize_J);
            return cb_setCompressedSize_J;
        }

        /// <summary>
        /// Receives the Java long directly as a C# long. Both are 64-bit, so a value such as
        /// 5,000,000,000 passes unchanged.
        /// </summary>
        static void n_SetCompressedSize_J (IntPtr jnienv, IntPtr native__this, long compressedSize)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CompressedSize = compressedSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the compressed-size getter and setter. Each is filled lazily on
        /// first use.
        /// </summary>
        static IntPtr id_getCompressedSize;
        static IntPtr id_setCompressedSize_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getCompressedSize' and count(parameter)=0]"
        [Register ("getCompressedSize", "()J", "GetGetCompressedSizeHandler")]
        public virtual unsafe long CompressedSize {
            // A primitive getter: CallLongMethod returns the value itself, so no reference is
            // created and nothing needs releasing.
            get {
                if (id_getCompressedSize == IntPtr.Zero)
                    id_getCompressedSize = JNIEnv.GetMethodID (class_ref, "getCompressedSize", "()J");
                try {

                    // For the exact type, the Java getter is called virtually. For a C# subclass,
                    // FileHeader's own getCompressedSize is called, so a base call from an
                    // override does not recurse.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallLongMethod  (Handle, id_getCompressedSize);
                    else
                        return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressedSize", "()J"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setCompressedSize' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setCompressedSize", "(J)V", "GetSetCompressedSize_JHandler")]
            set {
                // "(J)V" means one Java long parameter and a void return.
                if (id_setCompressedSize_J == IntPtr.Zero)
                    id_setCompressedSize_J = JNIEnv.GetMethodID (class_ref, "setCompressedSize", "(J)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // JValue stores the long in its 64-bit slot, so the full range of a C# long
                    // reaches Java.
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
        /// Callback delegate for getCompressionMethod, typed to the Java "()I" return, a 32-bit
        /// int.
        /// </summary>
        static Delegate cb_getCompressionMethod;
#pragma warning disable 0169
        static Delegate GetGetCompressionMethodHandler ()
        {
            if (cb_getCompressionMethod == null)
                cb_getCompressionMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCompressionMethod);
            return cb_getCompressionMethod;
        }

        /// <summary>
        /// Reads the managed CompressionMethod, which may be an override, and returns the int
        /// straight to Java.
        /// </summary>
        static int n_GetCompressionMethod (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CompressionMethod;
        }
#pragma warning restore 0169

        static Delegate cb_setCompressionMethod_I;
#pragma warning disable 0169
        static Delegate GetSetCompressionMethod_IHandler ()
        {
            if (cb_setCompressionMethod_I == null)
                cb_setCompressionMethod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCompressionMethod_I);
            return cb_setCompressionMethod_I;
        }

        /// <summary>
        /// Passes the Java int into the managed setter. Assigning through the property lets a
        /// subclass override see the value.
        /// </summary>
        static void n_SetCompressionMethod_I (IntPtr jnienv, IntPtr native__this, int compressionMethod)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CompressionMethod = compressionMethod;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the compression-method accessors.
        /// </summary>
        static IntPtr id_getCompressionMethod;
        static IntPtr id_setCompressionMethod_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getCompressionMethod' and count(parameter)=0]"
        [Register ("getCompressionMethod", "()I", "GetGetCompressionMethodHandler")]
        public virtual unsafe int CompressionMethod {
            get {
                if (id_getCompressionMethod == IntPtr.Zero)
                    id_getCompressionMethod = JNIEnv.GetMethodID (class_ref, "getCompressionMethod", "()I");
                try {

                    // CallIntMethod returns the Java int as is. The nonvirtual branch exists only
                    // for C# subclasses.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getCompressionMethod);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressionMethod", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setCompressionMethod' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setCompressionMethod", "(I)V", "GetSetCompressionMethod_IHandler")]
            set {
                if (id_setCompressionMethod_I == IntPtr.Zero)
                    id_setCompressionMethod_I = JNIEnv.GetMethodID (class_ref, "setCompressionMethod", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The int goes into the single JValue slot. No reference type is involved, so
                    // the finally block has nothing to clean up.
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompressionMethod_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompressionMethod", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getCrc32. It returns long, because the Java getter is declared
        /// "()J".
        /// </summary>
        static Delegate cb_getCrc32;
#pragma warning disable 0169
        static Delegate GetGetCrc32Handler ()
        {
            if (cb_getCrc32 == null)
                cb_getCrc32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCrc32);
            return cb_getCrc32;
        }

        /// <summary>
        /// Returns the managed Crc32 to Java. A CRC-32 value up to 4294967295 fits in this long
        /// without becoming negative, as it would in a signed 32-bit int.
        /// </summary>
        static long n_GetCrc32 (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Crc32;
        }
#pragma warning restore 0169

        static Delegate cb_setCrc32_J;
#pragma warning disable 0169
        static Delegate GetSetCrc32_JHandler ()
        {
            if (cb_setCrc32_J == null)
                cb_setCrc32_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCrc32_J);
            return cb_setCrc32_J;
        }

        /// <summary>
        /// Stores a Java long into the managed Crc32 property, which may be overridden.
        /// </summary>
        static void n_SetCrc32_J (IntPtr jnienv, IntPtr native__this, long crc32)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Crc32 = crc32;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for getCrc32 and setCrc32.
        /// </summary>
        static IntPtr id_getCrc32;
        static IntPtr id_setCrc32_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getCrc32' and count(parameter)=0]"
        [Register ("getCrc32", "()J", "GetGetCrc32Handler")]
        public virtual unsafe long Crc32 {
            get {
                if (id_getCrc32 == IntPtr.Zero)
                    id_getCrc32 = JNIEnv.GetMethodID (class_ref, "getCrc32", "()J");
                try {

                    // The value comes back as a 64-bit long. Callers that need a 32-bit checksum
                    // must narrow it themselves.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallLongMethod  (Handle, id_getCrc32);
                    else
                        return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrc32", "()J"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setCrc32' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setCrc32", "(J)V", "GetSetCrc32_JHandler")]
            set {
                if (id_setCrc32_J == IntPtr.Zero)
                    id_setCrc32_J = JNIEnv.GetMethodID (class_ref, "setCrc32", "(J)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // Packs the checksum as a long, matching the "(J)V" setter signature.
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCrc32_J, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCrc32", "(J)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for isDataDescriptorExists. The Java name starts with "is", and the C#
        /// property drops that prefix.
        /// </summary>
        static Delegate cb_isDataDescriptorExists;
#pragma warning disable 0169
        static Delegate GetIsDataDescriptorExistsHandler ()
        {
            if (cb_isDataDescriptorExists == null)
                cb_isDataDescriptorExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataDescriptorExists);
            return cb_isDataDescriptorExists;
        }

        /// <summary>
        /// Returns the managed DataDescriptorExists flag to Java as a JNI boolean.
        /// </summary>
        static bool n_IsDataDescriptorExists (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DataDescriptorExists;
        }
#pragma warning restore 0169

        static Delegate cb_setDataDescriptorExists_Z;
#pragma warning disable 0169
        static Delegate GetSetDataDescriptorExists_ZHandler ()
        {
            if (cb_setDataDescriptorExists_Z == null)
                cb_setDataDescriptorExists_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDataDescriptorExists_Z);
            return cb_setDataDescriptorExists_Z;
        }

        /// <summary>
        /// Hands the Java boolean to the managed setter so an override can react to it.
        /// </summary>
        static void n_SetDataDescriptorExists_Z (IntPtr jnienv, IntPtr native__this, bool dataDescriptorExists)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DataDescriptorExists = dataDescriptorExists;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the Java pair isDataDescriptorExists / setDataDescriptorExists.
        /// </summary>
        static IntPtr id_isDataDescriptorExists;
        static IntPtr id_setDataDescriptorExists_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='isDataDescriptorExists' and count(parameter)=0]"
        [Register ("isDataDescriptorExists", "()Z", "GetIsDataDescriptorExistsHandler")]
        public virtual unsafe bool DataDescriptorExists {
            get {
                if (id_isDataDescriptorExists == IntPtr.Zero)
                    id_isDataDescriptorExists = JNIEnv.GetMethodID (class_ref, "isDataDescriptorExists", "()Z");
                try {

                    // CallBooleanMethod converts the JNI boolean into a C# bool for the "()Z"
                    // signature.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isDataDescriptorExists);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDataDescriptorExists", "()Z"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setDataDescriptorExists' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setDataDescriptorExists", "(Z)V", "GetSetDataDescriptorExists_ZHandler")]
            set {
                if (id_setDataDescriptorExists_Z == IntPtr.Zero)
                    id_setDataDescriptorExists_Z = JNIEnv.GetMethodID (class_ref, "setDataDescriptorExists", "(Z)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // JValue(bool) stores the flag in the form the "(Z)V" setter expects.
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setDataDescriptorExists_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataDescriptorExists", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java's isDirectory, which appears in C# as the Directory property.
        /// </summary>
        static Delegate cb_isDirectory;
#pragma warning disable 0169
        static Delegate GetIsDirectoryHandler ()
        {
            if (cb_isDirectory == null)
                cb_isDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDirectory);
            return cb_isDirectory;
        }

        /// <summary>
        /// Reads the managed Directory flag for a Java caller.
        /// </summary>
        static bool n_IsDirectory (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Directory;
        }
#pragma warning restore 0169

        static Delegate cb_setDirectory_Z;
#pragma warning disable 0169
        static Delegate GetSetDirectory_ZHandler ()
        {
            if (cb_setDirectory_Z == null)
                cb_setDirectory_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDirectory_Z);
            return cb_setDirectory_Z;
        }

        /// <summary>
        /// The parameter keeps the Java name isDirectory, but it goes into the Directory property.
        /// </summary>
        static void n_SetDirectory_Z (IntPtr jnienv, IntPtr native__this, bool isDirectory)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Directory = isDirectory;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for isDirectory and setDirectory.
        /// </summary>
        static IntPtr id_isDirectory;
        static IntPtr id_setDirectory_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='isDirectory' and count(parameter)=0]"
        [Register ("isDirectory", "()Z", "GetIsDirectoryHandler")]
        public virtual unsafe bool Directory {
            get {
                if (id_isDirectory == IntPtr.Zero)
                    id_isDirectory = JNIEnv.GetMethodID (class_ref, "isDirectory", "()Z");
                try {

                    // Virtual call for the exact type, nonvirtual for subclasses, as in every
                    // member of this class.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isDirectory);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDirectory", "()Z"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setDirectory' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setDirectory", "(Z)V", "GetSetDirectory_ZHandler")]
            set {
                if (id_setDirectory_Z == IntPtr.Zero)
                    id_setDirectory_Z = JNIEnv.GetMethodID (class_ref, "setDirectory", "(Z)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The bool is passed by value, so no reference needs releasing afterwards.
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setDirectory_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDirectory", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getDiskNumberStart, with an int return matching "()I".
        /// </summary>
        static Delegate cb_getDiskNumberStart;
#pragma warning disable 0169
        static Delegate GetGetDiskNumberStartHandler ()
        {
            if (cb_getDiskNumberStart == null)
                cb_getDiskNumberStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDiskNumberStart);
            return cb_getDiskNumberStart;
        }

        /// <summary>
        /// Returns the managed DiskNumberStart, which may be overridden, to Java.
        /// </summary>
        static int n_GetDiskNumberStart (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

        static void n_SetDiskNumberStart_I (IntPtr jnienv, IntPtr native__this, int diskNumberStart)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DiskNumberStart = diskNumberStart;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the disk-number accessors.
        /// </summary>
        static IntPtr id_getDiskNumberStart;
        static IntPtr id_setDiskNumberStart_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getDiskNumberStart' and count(parameter)=0]"
        [Register ("getDiskNumberStart", "()I", "GetGetDiskNumberStartHandler")]
        public virtual unsafe int DiskNumberStart {
            get {
                if (id_getDiskNumberStart == IntPtr.Zero)
                    id_getDiskNumberStart = JNIEnv.GetMethodID (class_ref, "getDiskNumberStart", "()I");
                try {

                    // Plain int getter with no references to manage.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getDiskNumberStart);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiskNumberStart", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setDiskNumberStart' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setDiskNumberStart", "(I)V", "GetSetDiskNumberStart_IHandler")]
            set {
                if (id_setDiskNumberStart_I == IntPtr.Zero)
                    id_setDiskNumberStart_I = JNIEnv.GetMethodID (class_ref, "setDiskNumberStart", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // Puts the int into the single argument slot for "(I)V".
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
        /// Callback delegate for Java's isEncrypted, bound to the C# Encrypted property.
        /// </summary>
        static Delegate cb_isEncrypted;
#pragma warning disable 0169
        static Delegate GetIsEncryptedHandler ()
        {
            if (cb_isEncrypted == null)
                cb_isEncrypted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEncrypted);
            return cb_isEncrypted;
        }

        /// <summary>
        /// Returns the managed Encrypted flag to the Java caller.
        /// </summary>
        static bool n_IsEncrypted (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Encrypted;
        }
#pragma warning restore 0169

        static Delegate cb_setEncrypted_Z;
#pragma warning disable 0169
        static Delegate GetSetEncrypted_ZHandler ()
        {
            if (cb_setEncrypted_Z == null)
                cb_setEncrypted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEncrypted_Z);
            return cb_setEncrypted_Z;
        }

        /// <summary>
        /// Sets Encrypted from a Java call, through the property so an override runs.
        /// </summary>
        static void n_SetEncrypted_Z (IntPtr jnienv, IntPtr native__this, bool isEncrypted)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Encrypted = isEncrypted;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for isEncrypted and setEncrypted.
        /// </summary>
        static IntPtr id_isEncrypted;
        static IntPtr id_setEncrypted_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='isEncrypted' and count(parameter)=0]"
        [Register ("isEncrypted", "()Z", "GetIsEncryptedHandler")]
        public virtual unsafe bool Encrypted {
            get {
                if (id_isEncrypted == IntPtr.Zero)
                    id_isEncrypted = JNIEnv.GetMethodID (class_ref, "isEncrypted", "()Z");
                try {

                    // Boolean getter. The nonvirtual branch reaches FileHeader's own Java
                    // isEncrypted.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isEncrypted);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEncrypted", "()Z"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setEncrypted' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEncrypted", "(Z)V", "GetSetEncrypted_ZHandler")]
            set {
                if (id_setEncrypted_Z == IntPtr.Zero)
                    id_setEncrypted_Z = JNIEnv.GetMethodID (class_ref, "setEncrypted", "(Z)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setEncrypted_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncrypted", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getEncryptionMethod, typed to return int.
        /// </summary>
        static Delegate cb_getEncryptionMethod;
#pragma warning disable 0169
        static Delegate GetGetEncryptionMethodHandler ()
        {
            if (cb_getEncryptionMethod == null)
                cb_getEncryptionMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncryptionMethod);
            return cb_getEncryptionMethod;
        }

        /// <summary>
        /// Gives Java the managed EncryptionMethod value.
        /// </summary>
        static int n_GetEncryptionMethod (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EncryptionMethod;
        }
#pragma warning restore 0169

        static Delegate cb_setEncryptionMethod_I;
#pragma warning disable 0169
        static Delegate GetSetEncryptionMethod_IHandler ()
        {
            if (cb_setEncryptionMethod_I == null)
                cb_setEncryptionMethod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEncryptionMethod_I);
            return cb_setEncryptionMethod_I;
        }

        /// <summary>
        /// Forwards a Java int to the managed EncryptionMethod setter.
        /// </summary>
        static void n_SetEncryptionMethod_I (IntPtr jnienv, IntPtr native__this, int encryptionMethod)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EncryptionMethod = encryptionMethod;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the encryption-method accessors.
        /// </summary>
        static IntPtr id_getEncryptionMethod;
        static IntPtr id_setEncryptionMethod_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getEncryptionMethod' and count(parameter)=0]"
        [Register ("getEncryptionMethod", "()I", "GetGetEncryptionMethodHandler")]
        public virtual unsafe int EncryptionMethod {
            get {
                if (id_getEncryptionMethod == IntPtr.Zero)
                    id_getEncryptionMethod = JNIEnv.GetMethodID (class_ref, "getEncryptionMethod", "()I");
                try {

                    // The int is returned unchanged. Its meaning is set by the Java class, not by
                    // this wrapper.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getEncryptionMethod);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncryptionMethod", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setEncryptionMethod' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setEncryptionMethod", "(I)V", "GetSetEncryptionMethod_IHandler")]
            set {
                if (id_setEncryptionMethod_I == IntPtr.Zero)
                    id_setEncryptionMethod_I = JNIEnv.GetMethodID (class_ref, "setEncryptionMethod", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The int travels in the one JValue slot declared by "(I)V".
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setEncryptionMethod_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncryptionMethod", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getExtraDataRecords, which returns a java.util.ArrayList handle.
        /// </summary>
        static Delegate cb_getExtraDataRecords;
#pragma warning disable 0169
        static Delegate GetGetExtraDataRecordsHandler ()
        {
            if (cb_getExtraDataRecords == null)
                cb_getExtraDataRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraDataRecords);
            return cb_getExtraDataRecords;
        }

        /// <summary>
        /// Java-to-C# path for the list of extra records. The managed property yields an IList,
        /// which must go back to Java as a list reference.
        /// </summary>
        static IntPtr n_GetExtraDataRecords (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle produces a local reference to a Java list for the managed
            // IList. The JVM takes charge of that reference on return.
            return JavaList.ToLocalJniHandle (__this.ExtraDataRecords);
        }
#pragma warning restore 0169

        static Delegate cb_setExtraDataRecords_Ljava_util_ArrayList_;
#pragma warning disable 0169
        static Delegate GetSetExtraDataRecords_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setExtraDataRecords_Ljava_util_ArrayList_ == null)
                cb_setExtraDataRecords_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraDataRecords_Ljava_util_ArrayList_);
            return cb_setExtraDataRecords_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Receives a java.util.ArrayList reference from Java and hands it, as an IList, to the
        /// managed setter.
        /// </summary>
        static void n_SetExtraDataRecords_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraDataRecords)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle with DoNotTransfer wraps the caller's list without taking ownership of
            // the reference the JVM passed in.
            global::System.Collections.IList extraDataRecords = JavaList.FromJniHandle (native_extraDataRecords, JniHandleOwnership.DoNotTransfer);
            __this.ExtraDataRecords = extraDataRecords;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for getExtraDataRecords and setExtraDataRecords. The signatures name
        /// ArrayList specifically, not the List interface.
        /// </summary>
        static IntPtr id_getExtraDataRecords;
        static IntPtr id_setExtraDataRecords_Ljava_util_ArrayList_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getExtraDataRecords' and count(parameter)=0]"
        [Register ("getExtraDataRecords", "()Ljava/util/ArrayList;", "GetGetExtraDataRecordsHandler")]
        public virtual unsafe global::System.Collections.IList ExtraDataRecords {
            get {
                if (id_getExtraDataRecords == IntPtr.Zero)
                    id_getExtraDataRecords = JNIEnv.GetMethodID (class_ref, "getExtraDataRecords", "()Ljava/util/ArrayList;");
                try {

                    // The list reference returned by Java is taken over (TransferLocalRef) and
                    // exposed as a JavaList, which implements IList for C# callers.
                    if (GetType () == ThresholdType)
                        return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getExtraDataRecords), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraDataRecords", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setExtraDataRecords' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
            [Register ("setExtraDataRecords", "(Ljava/util/ArrayList;)V", "GetSetExtraDataRecords_Ljava_util_ArrayList_Handler")]
            set {
                if (id_setExtraDataRecords_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_setExtraDataRecords_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setExtraDataRecords", "(Ljava/util/ArrayList;)V");
                // The managed list is turned into a local reference before the call. The reference
                // must stay valid until the Java setter has run, which is why it is created
                // outside the try block and released in finally.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The argument slot holds the list's local reference, which the
                    // "(Ljava/util/ArrayList;)V" setter receives.
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setExtraDataRecords_Ljava_util_ArrayList_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraDataRecords", "(Ljava/util/ArrayList;)V"), __args);
                } finally {
                    // Released in finally, so the reference is freed even when the Java call
                    // throws. Local references are limited per JNI frame, and repeated set calls
                    // from one native frame would otherwise pile up.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getExtraFieldLength, returning int.
        /// </summary>
        static Delegate cb_getExtraFieldLength;
#pragma warning disable 0169
        static Delegate GetGetExtraFieldLengthHandler ()
        {
            if (cb_getExtraFieldLength == null)
                cb_getExtraFieldLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExtraFieldLength);
            return cb_getExtraFieldLength;
        }

        /// <summary>
        /// Returns the managed ExtraFieldLength to Java. The value is stored on its own and is not
        /// computed from ExtraDataRecords here.
        /// </summary>
        static int n_GetExtraFieldLength (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

        static void n_SetExtraFieldLength_I (IntPtr jnienv, IntPtr native__this, int extraFieldLength)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ExtraFieldLength = extraFieldLength;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the extra-field-length accessors.
        /// </summary>
        static IntPtr id_getExtraFieldLength;
        static IntPtr id_setExtraFieldLength_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getExtraFieldLength' and count(parameter)=0]"
        [Register ("getExtraFieldLength", "()I", "GetGetExtraFieldLengthHandler")]
        public virtual unsafe int ExtraFieldLength {
            get {
                if (id_getExtraFieldLength == IntPtr.Zero)
                    id_getExtraFieldLength = JNIEnv.GetMethodID (class_ref, "getExtraFieldLength", "()I");
                try {

                    // Int getter. The nonvirtual call targets FileHeader's own implementation.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getExtraFieldLength);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraFieldLength", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setExtraFieldLength' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setExtraFieldLength", "(I)V", "GetSetExtraFieldLength_IHandler")]
            set {
                if (id_setExtraFieldLength_I == IntPtr.Zero)
                    id_setExtraFieldLength_I = JNIEnv.GetMethodID (class_ref, "setExtraFieldLength", "(I)V");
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

        /// <summary>
        /// Callback delegate for getFileComment, which returns a java.lang.String handle.
        /// </summary>
        static Delegate cb_getFileComment;
#pragma warning disable 0169
        static Delegate GetGetFileCommentHandler ()
        {
            if (cb_getFileComment == null)
                cb_getFileComment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileComment);
            return cb_getFileComment;
        }

        /// <summary>
        /// Java-to-C# path for the comment. The managed string must be turned back into a Java
        /// string before it is returned.
        /// </summary>
        static IntPtr n_GetFileComment (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a Java string from the managed one. The resulting local reference
            // becomes the return value, owned by the JVM after return.
            return JNIEnv.NewString (__this.FileComment);
        }
#pragma warning restore 0169

        static Delegate cb_setFileComment_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFileComment_Ljava_lang_String_Handler ()
        {
            if (cb_setFileComment_Ljava_lang_String_ == null)
                cb_setFileComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileComment_Ljava_lang_String_);
            return cb_setFileComment_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives a Java string reference and converts it before calling the managed setter.
        /// </summary>
        static void n_SetFileComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileComment)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string's characters into a C# string. DoNotTransfer leaves
            // the incoming reference with the JVM.
            string fileComment = JNIEnv.GetString (native_fileComment, JniHandleOwnership.DoNotTransfer);
            __this.FileComment = fileComment;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for getFileComment and setFileComment.
        /// </summary>
        static IntPtr id_getFileComment;
        static IntPtr id_setFileComment_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getFileComment' and count(parameter)=0]"
        [Register ("getFileComment", "()Ljava/lang/String;", "GetGetFileCommentHandler")]
        public virtual unsafe string FileComment {
            get {
                if (id_getFileComment == IntPtr.Zero)
                    id_getFileComment = JNIEnv.GetMethodID (class_ref, "getFileComment", "()Ljava/lang/String;");
                try {

                    // The returned java.lang.String is converted to a C# string. TransferLocalRef
                    // releases the Java reference afterwards, so only the managed copy remains.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileComment), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileComment", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setFileComment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setFileComment", "(Ljava/lang/String;)V", "GetSetFileComment_Ljava_lang_String_Handler")]
            set {
                if (id_setFileComment_Ljava_lang_String_ == IntPtr.Zero)
                    id_setFileComment_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFileComment", "(Ljava/lang/String;)V");
                // A Java string is created for the argument before the call. The local reference
                // is freed in the finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setFileComment_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileComment", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Freeing the string reference in finally keeps the local reference count flat
                    // even when setFileComment throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getFileCommentLength, returning int.
        /// </summary>
        static Delegate cb_getFileCommentLength;
#pragma warning disable 0169
        static Delegate GetGetFileCommentLengthHandler ()
        {
            if (cb_getFileCommentLength == null)
                cb_getFileCommentLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFileCommentLength);
            return cb_getFileCommentLength;
        }

        /// <summary>
        /// Returns the managed FileCommentLength. It is read through its own property and is not
        /// derived from FileComment here.
        /// </summary>
        static int n_GetFileCommentLength (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FileCommentLength;
        }
#pragma warning restore 0169

        static Delegate cb_setFileCommentLength_I;
#pragma warning disable 0169
        static Delegate GetSetFileCommentLength_IHandler ()
        {
            if (cb_setFileCommentLength_I == null)
                cb_setFileCommentLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFileCommentLength_I);
            return cb_setFileCommentLength_I;
        }

        static void n_SetFileCommentLength_I (IntPtr jnienv, IntPtr native__this, int fileCommentLength)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FileCommentLength = fileCommentLength;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the comment-length accessors.
        /// </summary>
        static IntPtr id_getFileCommentLength;
        static IntPtr id_setFileCommentLength_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getFileCommentLength' and count(parameter)=0]"
        [Register ("getFileCommentLength", "()I", "GetGetFileCommentLengthHandler")]
        public virtual unsafe int FileCommentLength {
            get {
                if (id_getFileCommentLength == IntPtr.Zero)
                    id_getFileCommentLength = JNIEnv.GetMethodID (class_ref, "getFileCommentLength", "()I");
                try {

                    // Int getter with no references to release.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getFileCommentLength);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileCommentLength", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setFileCommentLength' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setFileCommentLength", "(I)V", "GetSetFileCommentLength_IHandler")]
            set {
                if (id_setFileCommentLength_I == IntPtr.Zero)
                    id_setFileCommentLength_I = JNIEnv.GetMethodID (class_ref, "setFileCommentLength", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setFileCommentLength_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileCommentLength", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getFileName, which returns a java.lang.String handle.
        /// </summary>
        static Delegate cb_getFileName;
#pragma warning disable 0169
        static Delegate GetGetFileNameHandler ()
        {
            if (cb_getFileName == null)
                cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
            return cb_getFileName;
        }

        /// <summary>
        /// Gives Java the managed FileName, possibly from an override, as a string reference.
        /// </summary>
        static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.FileName);
        }
#pragma warning restore 0169

        static Delegate cb_setFileName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFileName_Ljava_lang_String_Handler ()
        {
            if (cb_setFileName_Ljava_lang_String_ == null)
                cb_setFileName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileName_Ljava_lang_String_);
            return cb_setFileName_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string into a C# string and stores it through the FileName
        /// property.
        /// </summary>
        static void n_SetFileName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            __this.FileName = fileName;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for getFileName and setFileName.
        /// </summary>
        static IntPtr id_getFileName;
        static IntPtr id_setFileName_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getFileName' and count(parameter)=0]"
        [Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
        public virtual unsafe string FileName {
            get {
                if (id_getFileName == IntPtr.Zero)
                    id_getFileName = JNIEnv.GetMethodID (class_ref, "getFileName", "()Ljava/lang/String;");
                try {

                    // Converts the Java result to a C# string and releases the Java reference
                    // through TransferLocalRef.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setFileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setFileName", "(Ljava/lang/String;)V", "GetSetFileName_Ljava_lang_String_Handler")]
            set {
                if (id_setFileName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFileName", "(Ljava/lang/String;)V");
                // As with the comment setter, a Java string is created before the call and
                // released once it has finished.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setFileName_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileName", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Local reference to the file name string, freed whether or not the Java call
                    // succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getFileNameLength, returning int.
        /// </summary>
        static Delegate cb_getFileNameLength;
#pragma warning disable 0169
        static Delegate GetGetFileNameLengthHandler ()
        {
            if (cb_getFileNameLength == null)
                cb_getFileNameLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFileNameLength);
            return cb_getFileNameLength;
        }

        static int n_GetFileNameLength (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed FileNameLength to the Java caller.
            return __this.FileNameLength;
        }
#pragma warning restore 0169

        static Delegate cb_setFileNameLength_I;
#pragma warning disable 0169
        static Delegate GetSetFileNameLength_IHandler ()
        {
            if (cb_setFileNameLength_I == null)
                cb_setFileNameLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFileNameLength_I);
            return cb_setFileNameLength_I;
        }

        static void n_SetFileNameLength_I (IntPtr jnienv, IntPtr native__this, int fileNameLength)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FileNameLength = fileNameLength;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the file-name-length accessors. Setting FileName does not change
        /// FileNameLength on the C# side: each goes through its own Java setter.
        /// </summary>
        static IntPtr id_getFileNameLength;
        static IntPtr id_setFileNameLength_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getFileNameLength' and count(parameter)=0]"
        [Register ("getFileNameLength", "()I", "GetGetFileNameLengthHandler")]
        public virtual unsafe int FileNameLength {
            get {
                if (id_getFileNameLength == IntPtr.Zero)
                    id_getFileNameLength = JNIEnv.GetMethodID (class_ref, "getFileNameLength", "()I");
                try {

                    // Int getter, with virtual or nonvirtual dispatch as elsewhere.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getFileNameLength);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileNameLength", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setFileNameLength' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setFileNameLength", "(I)V", "GetSetFileNameLength_IHandler")]
            set {
                if (id_setFileNameLength_I == IntPtr.Zero)
                    id_setFileNameLength_I = JNIEnv.GetMethodID (class_ref, "setFileNameLength", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setFileNameLength_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileNameLength", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java's isFileNameUTF8Encoded.
        /// </summary>
        static Delegate cb_isFileNameUTF8Encoded;
#pragma warning disable 0169
        static Delegate GetIsFileNameUTF8EncodedHandler ()
        {
            if (cb_isFileNameUTF8Encoded == null)
                cb_isFileNameUTF8Encoded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFileNameUTF8Encoded);
            return cb_isFileNameUTF8Encoded;
        }

        /// <summary>
        /// Returns the managed FileNameUTF8Encoded flag to Java.
        /// </summary>
        static bool n_IsFileNameUTF8Encoded (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FileNameUTF8Encoded;
        }
#pragma warning restore 0169

        static Delegate cb_setFileNameUTF8Encoded_Z;
#pragma warning disable 0169
        static Delegate GetSetFileNameUTF8Encoded_ZHandler ()
        {
            if (cb_setFileNameUTF8Encoded_Z == null)
                cb_setFileNameUTF8Encoded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFileNameUTF8Encoded_Z);
            return cb_setFileNameUTF8Encoded_Z;
        }

        /// <summary>
        /// Stores the Java boolean through the FileNameUTF8Encoded property.
        /// </summary>
        static void n_SetFileNameUTF8Encoded_Z (IntPtr jnienv, IntPtr native__this, bool fileNameUTF8Encoded)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FileNameUTF8Encoded = fileNameUTF8Encoded;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for isFileNameUTF8Encoded and setFileNameUTF8Encoded.
        /// </summary>
        static IntPtr id_isFileNameUTF8Encoded;
        static IntPtr id_setFileNameUTF8Encoded_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='isFileNameUTF8Encoded' and count(parameter)=0]"
        [Register ("isFileNameUTF8Encoded", "()Z", "GetIsFileNameUTF8EncodedHandler")]
        public virtual unsafe bool FileNameUTF8Encoded {
            get {
                if (id_isFileNameUTF8Encoded == IntPtr.Zero)
                    id_isFileNameUTF8Encoded = JNIEnv.GetMethodID (class_ref, "isFileNameUTF8Encoded", "()Z");
                try {

                    // Boolean getter using the "()Z" signature cached above.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isFileNameUTF8Encoded);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFileNameUTF8Encoded", "()Z"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setFileNameUTF8Encoded' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setFileNameUTF8Encoded", "(Z)V", "GetSetFileNameUTF8Encoded_ZHandler")]
            set {
                if (id_setFileNameUTF8Encoded_Z == IntPtr.Zero)
                    id_setFileNameUTF8Encoded_Z = JNIEnv.GetMethodID (class_ref, "setFileNameUTF8Encoded", "(Z)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setFileNameUTF8Encoded_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileNameUTF8Encoded", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getLastModFileTime, returning int.
        /// </summary>
        static Delegate cb_getLastModFileTime;
#pragma warning disable 0169
        static Delegate GetGetLastModFileTimeHandler ()
        {
            if (cb_getLastModFileTime == null)
                cb_getLastModFileTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastModFileTime);
            return cb_getLastModFileTime;
        }

        /// <summary>
        /// Returns the managed LastModFileTime as a raw int. This wrapper does not convert it to a
        /// date.
        /// </summary>
        static int n_GetLastModFileTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LastModFileTime;
        }
#pragma warning restore 0169

        static Delegate cb_setLastModFileTime_I;
#pragma warning disable 0169
        static Delegate GetSetLastModFileTime_IHandler ()
        {
            if (cb_setLastModFileTime_I == null)
                cb_setLastModFileTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLastModFileTime_I);
            return cb_setLastModFileTime_I;
        }

        static void n_SetLastModFileTime_I (IntPtr jnienv, IntPtr native__this, int lastModFileTime)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LastModFileTime = lastModFileTime;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the last-modified-time accessors.
        /// </summary>
        static IntPtr id_getLastModFileTime;
        static IntPtr id_setLastModFileTime_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getLastModFileTime' and count(parameter)=0]"
        [Register ("getLastModFileTime", "()I", "GetGetLastModFileTimeHandler")]
        public virtual unsafe int LastModFileTime {
            get {
                if (id_getLastModFileTime == IntPtr.Zero)
                    id_getLastModFileTime = JNIEnv.GetMethodID (class_ref, "getLastModFileTime", "()I");
                try {

                    // Raw int getter. Any interpretation of the bits is left to the caller.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getLastModFileTime);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastModFileTime", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setLastModFileTime' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setLastModFileTime", "(I)V", "GetSetLastModFileTime_IHandler")]
            set {
                if (id_setLastModFileTime_I == IntPtr.Zero)
                    id_setLastModFileTime_I = JNIEnv.GetMethodID (class_ref, "setLastModFileTime", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setLastModFileTime_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastModFileTime", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getOffsetLocalHeader, returning long.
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
        /// Returns the managed OffsetLocalHeader. It is a 64-bit value, so positions beyond
        /// 2,147,483,647 are not truncated.
        /// </summary>
        static long n_GetOffsetLocalHeader (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

        static void n_SetOffsetLocalHeader_J (IntPtr jnienv, IntPtr native__this, long offsetLocalHeader)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OffsetLocalHeader = offsetLocalHeader;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the offset accessors.
        /// </summary>
        static IntPtr id_getOffsetLocalHeader;
        static IntPtr id_setOffsetLocalHeader_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getOffsetLocalHeader' and count(parameter)=0]"
        [Register ("getOffsetLocalHeader", "()J", "GetGetOffsetLocalHeaderHandler")]
        public virtual unsafe long OffsetLocalHeader {
            get {
                if (id_getOffsetLocalHeader == IntPtr.Zero)
                    id_getOffsetLocalHeader = JNIEnv.GetMethodID (class_ref, "getOffsetLocalHeader", "()J");
                try {

                    // Long getter. CallLongMethod keeps all 64 bits.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallLongMethod  (Handle, id_getOffsetLocalHeader);
                    else
                        return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetLocalHeader", "()J"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setOffsetLocalHeader' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setOffsetLocalHeader", "(J)V", "GetSetOffsetLocalHeader_JHandler")]
            set {
                if (id_setOffsetLocalHeader_J == IntPtr.Zero)
                    id_setOffsetLocalHeader_J = JNIEnv.GetMethodID (class_ref, "setOffsetLocalHeader", "(J)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // Passes the offset as a long for the "(J)V" setter.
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
        /// Callback delegate for getSignature, returning int.
        /// </summary>
        static Delegate cb_getSignature;
#pragma warning disable 0169
        static Delegate GetGetSignatureHandler ()
        {
            if (cb_getSignature == null)
                cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSignature);
            return cb_getSignature;
        }

        /// <summary>
        /// Returns the managed Signature value to Java unchanged.
        /// </summary>
        static int n_GetSignature (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Signature = signature;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for getSignature and setSignature.
        /// </summary>
        static IntPtr id_getSignature;
        static IntPtr id_setSignature_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getSignature' and count(parameter)=0]"
        [Register ("getSignature", "()I", "GetGetSignatureHandler")]
        public virtual unsafe int Signature {
            get {
                if (id_getSignature == IntPtr.Zero)
                    id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()I");
                try {

                    // Int getter, with dispatch chosen by comparing GetType() and ThresholdType.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getSignature);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignature", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setSignature' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSignature", "(I)V", "GetSetSignature_IHandler")]
            set {
                if (id_setSignature_I == IntPtr.Zero)
                    id_setSignature_I = JNIEnv.GetMethodID (class_ref, "setSignature", "(I)V");
                try {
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

        /// <summary>
        /// Callback delegate for getUncompressedSize, returning long.
        /// </summary>
        static Delegate cb_getUncompressedSize;
#pragma warning disable 0169
        static Delegate GetGetUncompressedSizeHandler ()
        {
            if (cb_getUncompressedSize == null)
                cb_getUncompressedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUncompressedSize);
            return cb_getUncompressedSize;
        }

        /// <summary>
        /// Returns the managed UncompressedSize. It is 64-bit, like CompressedSize.
        /// </summary>
        static long n_GetUncompressedSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UncompressedSize;
        }
#pragma warning restore 0169

        static Delegate cb_setUncompressedSize_J;
#pragma warning disable 0169
        static Delegate GetSetUncompressedSize_JHandler ()
        {
            if (cb_setUncompressedSize_J == null)
                cb_setUncompressedSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUncompressedSize_J);
            return cb_setUncompressedSize_J;
        }

        static void n_SetUncompressedSize_J (IntPtr jnienv, IntPtr native__this, long uncompressedSize)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UncompressedSize = uncompressedSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the uncompressed-size accessors.
        /// </summary>
        static IntPtr id_getUncompressedSize;
        static IntPtr id_setUncompressedSize_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getUncompressedSize' and count(parameter)=0]"
        [Register ("getUncompressedSize", "()J", "GetGetUncompressedSizeHandler")]
        public virtual unsafe long UncompressedSize {
            get {
                if (id_getUncompressedSize == IntPtr.Zero)
                    id_getUncompressedSize = JNIEnv.GetMethodID (class_ref, "getUncompressedSize", "()J");
                try {

                    // Long getter with no reference handling.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallLongMethod  (Handle, id_getUncompressedSize);
                    else
                        return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUncompressedSize", "()J"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setUncompressedSize' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setUncompressedSize", "(J)V", "GetSetUncompressedSize_JHandler")]
            set {
                if (id_setUncompressedSize_J == IntPtr.Zero)
                    id_setUncompressedSize_J = JNIEnv.GetMethodID (class_ref, "setUncompressedSize", "(J)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setUncompressedSize_J, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUncompressedSize", "(J)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getVersionMadeBy, returning int.
        /// </summary>
        static Delegate cb_getVersionMadeBy;
#pragma warning disable 0169
        static Delegate GetGetVersionMadeByHandler ()
        {
            if (cb_getVersionMadeBy == null)
                cb_getVersionMadeBy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersionMadeBy);
            return cb_getVersionMadeBy;
        }

        /// <summary>
        /// Returns the managed VersionMadeBy value to Java.
        /// </summary>
        static int n_GetVersionMadeBy (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VersionMadeBy;
        }
#pragma warning restore 0169

        static Delegate cb_setVersionMadeBy_I;
#pragma warning disable 0169
        static Delegate GetSetVersionMadeBy_IHandler ()
        {
            if (cb_setVersionMadeBy_I == null)
                cb_setVersionMadeBy_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVersionMadeBy_I);
            return cb_setVersionMadeBy_I;
        }

        static void n_SetVersionMadeBy_I (IntPtr jnienv, IntPtr native__this, int versionMadeBy)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.VersionMadeBy = versionMadeBy;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for getVersionMadeBy and setVersionMadeBy.
        /// </summary>
        static IntPtr id_getVersionMadeBy;
        static IntPtr id_setVersionMadeBy_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getVersionMadeBy' and count(parameter)=0]"
        [Register ("getVersionMadeBy", "()I", "GetGetVersionMadeByHandler")]
        public virtual unsafe int VersionMadeBy {
            get {
                if (id_getVersionMadeBy == IntPtr.Zero)
                    id_getVersionMadeBy = JNIEnv.GetMethodID (class_ref, "getVersionMadeBy", "()I");
                try {

                    // Int getter, with virtual or nonvirtual dispatch as elsewhere.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getVersionMadeBy);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionMadeBy", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setVersionMadeBy' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setVersionMadeBy", "(I)V", "GetSetVersionMadeBy_IHandler")]
            set {
                if (id_setVersionMadeBy_I == IntPtr.Zero)
                    id_setVersionMadeBy_I = JNIEnv.GetMethodID (class_ref, "setVersionMadeBy", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setVersionMadeBy_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersionMadeBy", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getVersionNeededToExtract, returning int.
        /// </summary>
        static Delegate cb_getVersionNeededToExtract;
#pragma warning disable 0169
        static Delegate GetGetVersionNeededToExtractHandler ()
        {
            if (cb_getVersionNeededToExtract == null)
                cb_getVersionNeededToExtract = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersionNeededToExtract);
            return cb_getVersionNeededToExtract;
        }

        /// <summary>
        /// Returns the managed VersionNeededToExtract value to Java.
        /// </summary>
        static int n_GetVersionNeededToExtract (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VersionNeededToExtract;
        }
#pragma warning restore 0169

        static Delegate cb_setVersionNeededToExtract_I;
#pragma warning disable 0169
        static Delegate GetSetVersionNeededToExtract_IHandler ()
        {
            if (cb_setVersionNeededToExtract_I == null)
                cb_setVersionNeededToExtract_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVersionNeededToExtract_I);
            return cb_setVersionNeededToExtract_I;
        }

        static void n_SetVersionNeededToExtract_I (IntPtr jnienv, IntPtr native__this, int versionNeededToExtract)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.VersionNeededToExtract = versionNeededToExtract;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for the version-needed accessors.
        /// </summary>
        static IntPtr id_getVersionNeededToExtract;
        static IntPtr id_setVersionNeededToExtract_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getVersionNeededToExtract' and count(parameter)=0]"
        [Register ("getVersionNeededToExtract", "()I", "GetGetVersionNeededToExtractHandler")]
        public virtual unsafe int VersionNeededToExtract {
            get {
                if (id_getVersionNeededToExtract == IntPtr.Zero)
                    id_getVersionNeededToExtract = JNIEnv.GetMethodID (class_ref, "getVersionNeededToExtract", "()I");
                try {

                    // Int getter. No reference is created.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getVersionNeededToExtract);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionNeededToExtract", "()I"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setVersionNeededToExtract' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setVersionNeededToExtract", "(I)V", "GetSetVersionNeededToExtract_IHandler")]
            set {
                if (id_setVersionNeededToExtract_I == IntPtr.Zero)
                    id_setVersionNeededToExtract_I = JNIEnv.GetMethodID (class_ref, "setVersionNeededToExtract", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setVersionNeededToExtract_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersionNeededToExtract", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getZip64ExtendedInfo, which returns an object handle.
        /// </summary>
        static Delegate cb_getZip64ExtendedInfo;
#pragma warning disable 0169
        static Delegate GetGetZip64ExtendedInfoHandler ()
        {
            if (cb_getZip64ExtendedInfo == null)
                cb_getZip64ExtendedInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZip64ExtendedInfo);
            return cb_getZip64ExtendedInfo;
        }

        /// <summary>
        /// Java-to-C# path for the ZIP64 info object. The managed result must go back as a Java
        /// reference.
        /// </summary>
        static IntPtr n_GetZip64ExtendedInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Creates a new local reference to the info object's Java instance. The JVM takes it
            // over on return.
            return JNIEnv.ToLocalJniHandle (__this.Zip64ExtendedInfo);
        }
#pragma warning restore 0169

        static Delegate cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_;
#pragma warning disable 0169
        static Delegate GetSetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_Handler ()
        {
            if (cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ == null)
                cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_);
            return cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_;
        }

        /// <summary>
        /// Receives a Java reference to a Zip64ExtendedInfo and hands its managed wrapper to the
        /// property setter.
        /// </summary>
        static void n_SetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zip64ExtendedInfo)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The info reference is borrowed (DoNotTransfer). The Java caller keeps ownership.
            global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo zip64ExtendedInfo = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (native_zip64ExtendedInfo, JniHandleOwnership.DoNotTransfer);
            __this.Zip64ExtendedInfo = zip64ExtendedInfo;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID caches for getZip64ExtendedInfo and setZip64ExtendedInfo.
        /// </summary>
        static IntPtr id_getZip64ExtendedInfo;
        static IntPtr id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getZip64ExtendedInfo' and count(parameter)=0]"
        [Register ("getZip64ExtendedInfo", "()Lnet/galraren/zip4j/model/Zip64ExtendedInfo;", "GetGetZip64ExtendedInfoHandler")]
        public virtual unsafe global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo Zip64ExtendedInfo {
            get {
                if (id_getZip64ExtendedInfo == IntPtr.Zero)
                    id_getZip64ExtendedInfo = JNIEnv.GetMethodID (class_ref, "getZip64ExtendedInfo", "()Lnet/galraren/zip4j/model/Zip64ExtendedInfo;");
                try {

                    // The returned local reference is taken over by GetObject and released by the
                    // wrapper.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (JNIEnv.CallObjectMethod  (Handle, id_getZip64ExtendedInfo), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.Zip64ExtendedInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZip64ExtendedInfo", "()Lnet/galraren/zip4j/model/Zip64ExtendedInfo;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setZip64ExtendedInfo' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.model.Zip64ExtendedInfo']]"
            [Register ("setZip64ExtendedInfo", "(Lnet/galraren/zip4j/model/Zip64ExtendedInfo;)V", "GetSetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_Handler")]
            set {
                if (id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ == IntPtr.Zero)
                    id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ = JNIEnv.GetMethodID (class_ref, "setZip64ExtendedInfo", "(Lnet/galraren/zip4j/model/Zip64ExtendedInfo;)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // Passes the info object's existing handle. No extra local reference is made,
                    // so there is nothing to free afterwards.
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZip64ExtendedInfo", "(Lnet/galraren/zip4j/model/Zip64ExtendedInfo;)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the six-argument extractFile overload. The long name encodes the full
        /// parameter list, so each overload has its own field.
        /// </summary>
        static Delegate cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the six-argument overload's Register attribute. The runtime calls it by
        /// name for subclasses that override this overload.
        /// </summary>
        static Delegate GetExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
        {
            if (cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
                cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
            return cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        }

        /// <summary>
        /// Java-to-C# path for the six-argument extractFile. Each reference parameter is converted
        /// to its managed form, then the virtual C# overload is called so a subclass override runs.
        /// </summary>
        static void n_ExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_outPath, IntPtr native_unzipParameters, IntPtr native_newFileName, IntPtr native_progressMonitor, bool runInThread)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
            string outPath = JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipParameters> (native_unzipParameters, JniHandleOwnership.DoNotTransfer);
            // The second string, newFileName, is converted the same way as outPath. Both are
            // copied into C# strings, and the Java references stay with the caller.
            string newFileName = JNIEnv.GetString (native_newFileName, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
            // Calls the C# overload with the same six parameters, so an override of this exact
            // overload receives the call.
            __this.ExtractFile (zipModel, outPath, unzipParameters, newFileName, progressMonitor, runInThread);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for the six-parameter extractFile. The JNI signature tells it apart from
        /// the five- and four-parameter forms, which share the Java name.
        /// </summary>
        static IntPtr id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='extractFile' and count(parameter)=6 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.galraren.zip4j.model.UnzipParameters'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='net.galraren.zip4j.progress.ProgressMonitor'] and parameter[6][@type='boolean']]"
        [Register ("extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
        public virtual unsafe void ExtractFile (global::Net.Galraren.Zip4j.Model.ZipModel zipModel, string outPath, global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters, string newFileName, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor, bool runInThread)
        {
            // Looked up by name plus the full signature string. Java resolves overloads by
            // signature, so the string must list all six parameter types in order.
            if (id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
                id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
            // Both strings become Java local references before the call. Object arguments need no
            // conversion, because their handles are used directly.
            IntPtr native_outPath = JNIEnv.NewString (outPath);
            IntPtr native_newFileName = JNIEnv.NewString (newFileName);
            try {
                // Six slots, one per Java parameter, in the order of the signature. Swapping two
                // slots would give Java values of the wrong type.
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (zipModel);
                __args [1] = new JValue (native_outPath);
                __args [2] = new JValue (unzipParameters);
                // Slot 3 holds newFileName, matching the fourth parameter type (java.lang.String)
                // in the signature.
                __args [3] = new JValue (native_newFileName);
                __args [4] = new JValue (progressMonitor);
                // The last slot carries runInThread as a JNI boolean, matching the trailing "Z" in
                // the signature.
                __args [5] = new JValue (runInThread);
                // The same dispatch rule applies: a virtual call for the exact type, a nonvirtual
                // call to FileHeader's own extractFile for a C# subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
            } finally {
                // Both string references are freed in finally, even if extraction throws. The
                // object arguments were passed by their existing handles and need no release.
                JNIEnv.DeleteLocalRef (native_outPath);
                JNIEnv.DeleteLocalRef (native_newFileName);
            }
        }

        /// <summary>
        /// Delegate cache for the five-argument extractFile overload, which has no newFileName
        /// parameter.
        /// </summary>
        static Delegate cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
#pragma warning disable 0169
        static Delegate GetExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
        {
            if (cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
                cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
            return cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        }

        /// <summary>
        /// Java-to-C# path for the five-argument form. Its conversions match the six-argument one,
        /// minus newFileName.
        /// </summary>
        static void n_ExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_outPath, IntPtr native_unzipParameters, IntPtr native_progressMonitor, bool runInThread)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
            string outPath = JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.UnzipParameters> (native_unzipParameters, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
            // Calls the five-parameter C# overload, so an override of that overload alone receives
            // the call.
            __this.ExtractFile (zipModel, outPath, unzipParameters, progressMonitor, runInThread);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for the five-parameter extractFile, kept apart from the other overloads.
        /// </summary>
        static IntPtr id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='extractFile' and count(parameter)=5 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.galraren.zip4j.model.UnzipParameters'] and parameter[4][@type='net.galraren.zip4j.progress.ProgressMonitor'] and parameter[5][@type='boolean']]"
        [Register ("extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
        public virtual unsafe void ExtractFile (global::Net.Galraren.Zip4j.Model.ZipModel zipModel, string outPath, global::Net.Galraren.Zip4j.Model.UnzipParameters unzipParameters, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor, bool runInThread)
        {
            if (id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
                id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
            // Only outPath needs a new Java string here. It is freed in the finally block.
            IntPtr native_outPath = JNIEnv.NewString (outPath);
            try {
                // Five slots in signature order: zipModel, outPath, unzipParameters,
                // progressMonitor, runInThread.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (zipModel);
                __args [1] = new JValue (native_outPath);
                __args [2] = new JValue (unzipParameters);
                __args [3] = new JValue (progressMonitor);
                __args [4] = new JValue (runInThread);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_model_UnzipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/model/UnzipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
            } finally {
                // Releases the single string reference created for this call.
                JNIEnv.DeleteLocalRef (native_outPath);
            }
        }

        /// <summary>
        /// Delegate cache for the four-argument extractFile overload, which has neither
        /// UnzipParameters nor newFileName.
        /// </summary>
        static Delegate cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
#pragma warning disable 0169
        static Delegate GetExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
        {
            if (cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
                cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
            return cb_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        }

        /// <summary>
        /// Java-to-C# path for the four-argument form. It converts zipModel, outPath and
        /// progressMonitor, then calls the virtual overload.
        /// </summary>
        static void n_ExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_zipModel, IntPtr native_outPath, IntPtr native_progressMonitor, bool runInThread)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.ZipModel zipModel = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipModel> (native_zipModel, JniHandleOwnership.DoNotTransfer);
            string outPath = JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
            // Calls the four-parameter C# overload, where a subclass override of that overload
            // would run.
            __this.ExtractFile (zipModel, outPath, progressMonitor, runInThread);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for the four-parameter extractFile.
        /// </summary>
        static IntPtr id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='extractFile' and count(parameter)=4 and parameter[1][@type='net.galraren.zip4j.model.ZipModel'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.galraren.zip4j.progress.ProgressMonitor'] and parameter[4][@type='boolean']]"
        [Register ("extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetExtractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
        public virtual unsafe void ExtractFile (global::Net.Galraren.Zip4j.Model.ZipModel zipModel, string outPath, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor, bool runInThread)
        {
            if (id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
                id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
            // outPath becomes a Java string for the length of the call.
            IntPtr native_outPath = JNIEnv.NewString (outPath);
            try {
                // Four slots in signature order. runInThread sits last, as the "Z" in the
                // signature requires.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (zipModel);
                __args [1] = new JValue (native_outPath);
                __args [2] = new JValue (progressMonitor);
                __args [3] = new JValue (runInThread);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_extractFile_Lnet_galraren_zip4j_model_ZipModel_Ljava_lang_String_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractFile", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
            } finally {
                // Frees the outPath reference whatever the outcome of the call.
                JNIEnv.DeleteLocalRef (native_outPath);
            }
        }

        /// <summary>
        /// Callback delegate for getCrcBuff, which returns a Java byte array.
        /// </summary>
        static Delegate cb_getCrcBuff;
#pragma warning disable 0169
        static Delegate GetGetCrcBuffHandler ()
        {
            if (cb_getCrcBuff == null)
                cb_getCrcBuff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrcBuff);
            return cb_getCrcBuff;
        }

        /// <summary>
        /// Java-to-C# path for the CRC buffer. The managed byte[] must become a Java array before
        /// it is returned.
        /// </summary>
        static IntPtr n_GetCrcBuff (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray builds a Java byte array from the managed result and returns it as a local
            // reference owned by the JVM after return.
            return JNIEnv.NewArray (__this.GetCrcBuff ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for getCrcBuff ("()[B", no parameters, returns byte[]).
        /// </summary>
        static IntPtr id_getCrcBuff;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getCrcBuff' and count(parameter)=0]"
        [Register ("getCrcBuff", "()[B", "GetGetCrcBuffHandler")]
        public virtual unsafe byte[] GetCrcBuff ()
        {
            if (id_getCrcBuff == IntPtr.Zero)
                id_getCrcBuff = JNIEnv.GetMethodID (class_ref, "getCrcBuff", "()[B");
            try {

                // GetArray fills a new managed byte[] from the Java array and then releases the
                // Java reference. Changes to the returned array do not reach the Java object until
                // it is passed to SetCrcBuff.
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCrcBuff), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrcBuff", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for getExternalFileAttr, returning a byte array handle.
        /// </summary>
        static Delegate cb_getExternalFileAttr;
#pragma warning disable 0169
        static Delegate GetGetExternalFileAttrHandler ()
        {
            if (cb_getExternalFileAttr == null)
                cb_getExternalFileAttr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExternalFileAttr);
            return cb_getExternalFileAttr;
        }

        /// <summary>
        /// Returns the managed external attributes to Java as a new Java byte array.
        /// </summary>
        static IntPtr n_GetExternalFileAttr (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetExternalFileAttr ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for getExternalFileAttr.
        /// </summary>
        static IntPtr id_getExternalFileAttr;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getExternalFileAttr' and count(parameter)=0]"
        [Register ("getExternalFileAttr", "()[B", "GetGetExternalFileAttrHandler")]
        public virtual unsafe byte[] GetExternalFileAttr ()
        {
            if (id_getExternalFileAttr == IntPtr.Zero)
                id_getExternalFileAttr = JNIEnv.GetMethodID (class_ref, "getExternalFileAttr", "()[B");
            try {

                // The returned bytes live in a separate managed array, so editing them has no
                // effect until SetExternalFileAttr is called.
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getExternalFileAttr), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExternalFileAttr", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for getGeneralPurposeFlag, returning a byte array handle.
        /// </summary>
        static Delegate cb_getGeneralPurposeFlag;
#pragma warning disable 0169
        static Delegate GetGetGeneralPurposeFlagHandler ()
        {
            if (cb_getGeneralPurposeFlag == null)
                cb_getGeneralPurposeFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeneralPurposeFlag);
            return cb_getGeneralPurposeFlag;
        }

        /// <summary>
        /// Converts the managed flag bytes into a Java byte array for the Java caller.
        /// </summary>
        static IntPtr n_GetGeneralPurposeFlag (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetGeneralPurposeFlag ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for getGeneralPurposeFlag.
        /// </summary>
        static IntPtr id_getGeneralPurposeFlag;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getGeneralPurposeFlag' and count(parameter)=0]"
        [Register ("getGeneralPurposeFlag", "()[B", "GetGetGeneralPurposeFlagHandler")]
        public virtual unsafe byte[] GetGeneralPurposeFlag ()
        {
            if (id_getGeneralPurposeFlag == IntPtr.Zero)
                id_getGeneralPurposeFlag = JNIEnv.GetMethodID (class_ref, "getGeneralPurposeFlag", "()[B");
            try {

                // The flag bytes come back as a managed byte[] built from the Java array. The Java
                // reference is released through TransferLocalRef.
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getGeneralPurposeFlag), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeneralPurposeFlag", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for getInternalFileAttr, returning a byte array handle.
        /// </summary>
        static Delegate cb_getInternalFileAttr;
#pragma warning disable 0169
        static Delegate GetGetInternalFileAttrHandler ()
        {
            if (cb_getInternalFileAttr == null)
                cb_getInternalFileAttr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalFileAttr);
            return cb_getInternalFileAttr;
        }

        /// <summary>
        /// Returns the managed internal attributes as a new Java byte array.
        /// </summary>
        static IntPtr n_GetInternalFileAttr (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetInternalFileAttr ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for getInternalFileAttr.
        /// </summary>
        static IntPtr id_getInternalFileAttr;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getInternalFileAttr' and count(parameter)=0]"
        [Register ("getInternalFileAttr", "()[B", "GetGetInternalFileAttrHandler")]
        public virtual unsafe byte[] GetInternalFileAttr ()
        {
            if (id_getInternalFileAttr == IntPtr.Zero)
                id_getInternalFileAttr = JNIEnv.GetMethodID (class_ref, "getInternalFileAttr", "()[B");
            try {

                // Byte-array getter. Its conversion and ownership follow the other array getters.
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInternalFileAttr), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalFileAttr", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for getPassword, which returns a Java char array.
        /// </summary>
        static Delegate cb_getPassword;
#pragma warning disable 0169
        static Delegate GetGetPasswordHandler ()
        {
            if (cb_getPassword == null)
                cb_getPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassword);
            return cb_getPassword;
        }

        /// <summary>
        /// Converts the managed char[] result into a Java char array for the caller.
        /// </summary>
        static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetPassword ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for getPassword ("()[C").
        /// </summary>
        static IntPtr id_getPassword;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='getPassword' and count(parameter)=0]"
        [Register ("getPassword", "()[C", "GetGetPasswordHandler")]
        public virtual unsafe char[] GetPassword ()
        {
            if (id_getPassword == IntPtr.Zero)
                id_getPassword = JNIEnv.GetMethodID (class_ref, "getPassword", "()[C");
            try {

                // Java char and C# char are both 16-bit UTF-16 units, so the array keeps its
                // length and values element for element.
                if (GetType () == ThresholdType)
                    return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPassword), JniHandleOwnership.TransferLocalRef, typeof (char));
                else
                    return (char[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassword", "()[C")), JniHandleOwnership.TransferLocalRef, typeof (char));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for setCrcBuff, taking a Java byte array.
        /// </summary>
        static Delegate cb_setCrcBuff_arrayB;
#pragma warning disable 0169
        static Delegate GetSetCrcBuff_arrayBHandler ()
        {
            if (cb_setCrcBuff_arrayB == null)
                cb_setCrcBuff_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCrcBuff_arrayB);
            return cb_setCrcBuff_arrayB;
        }

        /// <summary>
        /// Java-to-C# path for setCrcBuff. The array is treated as in/out: it is copied into C#,
        /// handed to the setter, then copied back.
        /// </summary>
        static void n_SetCrcBuff_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_crcBuff)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a managed copy of the Java array. DoNotTransfer leaves the array
            // reference with the Java caller.
            byte[] crcBuff = (byte[]) JNIEnv.GetArray (native_crcBuff, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Called with the managed copy, so an override sees the bytes Java passed.
            __this.SetCrcBuff (crcBuff);
            // After the setter, any changes it made to the managed copy are written back into the
            // Java array. For example, if an override sets crcBuff[0], the Java caller's array
            // shows the same byte on return. A null array has nothing to copy back.
            if (crcBuff != null)
                JNIEnv.CopyArray (crcBuff, native_crcBuff);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for setCrcBuff ("([B)V").
        /// </summary>
        static IntPtr id_setCrcBuff_arrayB;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setCrcBuff' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setCrcBuff", "([B)V", "GetSetCrcBuff_arrayBHandler")]
        public virtual unsafe void SetCrcBuff (byte[] crcBuff)
        {
            if (id_setCrcBuff_arrayB == IntPtr.Zero)
                id_setCrcBuff_arrayB = JNIEnv.GetMethodID (class_ref, "setCrcBuff", "([B)V");
            // Copies the caller's bytes into a new Java array, passed by its local reference.
            IntPtr native_crcBuff = JNIEnv.NewArray (crcBuff);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_crcBuff);
                // The same dispatch choice as the other members applies to this array setter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCrcBuff_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCrcBuff", "([B)V"), __args);
            } finally {
                // Clean-up runs only when a managed array was supplied. With a null argument there
                // is no managed array to copy back into.
                if (crcBuff != null) {
                    // Copies the Java array back into crcBuff after the call, so changes made on
                    // the Java side appear in the caller's array.
                    JNIEnv.CopyArray (native_crcBuff, crcBuff);
                    // Releases the Java array's local reference once its contents have been copied
                    // back.
                    JNIEnv.DeleteLocalRef (native_crcBuff);
                }
            }
        }

        /// <summary>
        /// Callback delegate for setExternalFileAttr, taking a byte array.
        /// </summary>
        static Delegate cb_setExternalFileAttr_arrayB;
#pragma warning disable 0169
        static Delegate GetSetExternalFileAttr_arrayBHandler ()
        {
            if (cb_setExternalFileAttr_arrayB == null)
                cb_setExternalFileAttr_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExternalFileAttr_arrayB);
            return cb_setExternalFileAttr_arrayB;
        }

        /// <summary>
        /// Java-to-C# path for setExternalFileAttr. It uses the same copy-in, call, copy-back
        /// pattern as setCrcBuff.
        /// </summary>
        static void n_SetExternalFileAttr_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_externalFileAttr)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] externalFileAttr = (byte[]) JNIEnv.GetArray (native_externalFileAttr, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetExternalFileAttr (externalFileAttr);
            // Writes changes from the managed setter back into the caller's Java array, when one
            // was passed.
            if (externalFileAttr != null)
                JNIEnv.CopyArray (externalFileAttr, native_externalFileAttr);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for setExternalFileAttr.
        /// </summary>
        static IntPtr id_setExternalFileAttr_arrayB;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setExternalFileAttr' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setExternalFileAttr", "([B)V", "GetSetExternalFileAttr_arrayBHandler")]
        public virtual unsafe void SetExternalFileAttr (byte[] externalFileAttr)
        {
            if (id_setExternalFileAttr_arrayB == IntPtr.Zero)
                id_setExternalFileAttr_arrayB = JNIEnv.GetMethodID (class_ref, "setExternalFileAttr", "([B)V");
            // The managed attributes are copied into a new Java array for the call.
            IntPtr native_externalFileAttr = JNIEnv.NewArray (externalFileAttr);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_externalFileAttr);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setExternalFileAttr_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExternalFileAttr", "([B)V"), __args);
            } finally {
                // Copy-back and reference release run only for a non-null argument.
                if (externalFileAttr != null) {
                    JNIEnv.CopyArray (native_externalFileAttr, externalFileAttr);
                    JNIEnv.DeleteLocalRef (native_externalFileAttr);
                }
            }
        }

        /// <summary>
        /// Callback delegate for setGeneralPurposeFlag, taking a byte array.
        /// </summary>
        static Delegate cb_setGeneralPurposeFlag_arrayB;
#pragma warning disable 0169
        static Delegate GetSetGeneralPurposeFlag_arrayBHandler ()
        {
            if (cb_setGeneralPurposeFlag_arrayB == null)
                cb_setGeneralPurposeFlag_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeneralPurposeFlag_arrayB);
            return cb_setGeneralPurposeFlag_arrayB;
        }

        /// <summary>
        /// Java-to-C# path for the flag bytes. The array is copied in, passed to the managed setter
        /// and copied back.
        /// </summary>
        static void n_SetGeneralPurposeFlag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_generalPurposeFlag)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] generalPurposeFlag = (byte[]) JNIEnv.GetArray (native_generalPurposeFlag, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetGeneralPurposeFlag (generalPurposeFlag);
            if (generalPurposeFlag != null)
                JNIEnv.CopyArray (generalPurposeFlag, native_generalPurposeFlag);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for setGeneralPurposeFlag.
        /// </summary>
        static IntPtr id_setGeneralPurposeFlag_arrayB;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setGeneralPurposeFlag' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setGeneralPurposeFlag", "([B)V", "GetSetGeneralPurposeFlag_arrayBHandler")]
        public virtual unsafe void SetGeneralPurposeFlag (byte[] generalPurposeFlag)
        {
            if (id_setGeneralPurposeFlag_arrayB == IntPtr.Zero)
                id_setGeneralPurposeFlag_arrayB = JNIEnv.GetMethodID (class_ref, "setGeneralPurposeFlag", "([B)V");
            // Creates the Java byte array that carries the flag bytes into the call.
            IntPtr native_generalPurposeFlag = JNIEnv.NewArray (generalPurposeFlag);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_generalPurposeFlag);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setGeneralPurposeFlag_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeneralPurposeFlag", "([B)V"), __args);
            } finally {
                // For a non-null argument, Java's view of the array is copied back into
                // generalPurposeFlag and its reference is freed.
                if (generalPurposeFlag != null) {
                    JNIEnv.CopyArray (native_generalPurposeFlag, generalPurposeFlag);
                    JNIEnv.DeleteLocalRef (native_generalPurposeFlag);
                }
            }
        }

        /// <summary>
        /// Callback delegate for setInternalFileAttr, taking a byte array.
        /// </summary>
        static Delegate cb_setInternalFileAttr_arrayB;
#pragma warning disable 0169
        static Delegate GetSetInternalFileAttr_arrayBHandler ()
        {
            if (cb_setInternalFileAttr_arrayB == null)
                cb_setInternalFileAttr_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInternalFileAttr_arrayB);
            return cb_setInternalFileAttr_arrayB;
        }

        /// <summary>
        /// Java-to-C# path for setInternalFileAttr. It uses the same in/out array handling as the
        /// other array setters.
        /// </summary>
        static void n_SetInternalFileAttr_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_internalFileAttr)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] internalFileAttr = (byte[]) JNIEnv.GetArray (native_internalFileAttr, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetInternalFileAttr (internalFileAttr);
            if (internalFileAttr != null)
                JNIEnv.CopyArray (internalFileAttr, native_internalFileAttr);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for setInternalFileAttr.
        /// </summary>
        static IntPtr id_setInternalFileAttr_arrayB;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setInternalFileAttr' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setInternalFileAttr", "([B)V", "GetSetInternalFileAttr_arrayBHandler")]
        public virtual unsafe void SetInternalFileAttr (byte[] internalFileAttr)
        {
            if (id_setInternalFileAttr_arrayB == IntPtr.Zero)
                id_setInternalFileAttr_arrayB = JNIEnv.GetMethodID (class_ref, "setInternalFileAttr", "([B)V");
            // Copies the managed attributes into a new Java byte array for the call.
            IntPtr native_internalFileAttr = JNIEnv.NewArray (internalFileAttr);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_internalFileAttr);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setInternalFileAttr_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInternalFileAttr", "([B)V"), __args);
            } finally {
                // After the call, a non-null argument receives Java's array contents and the local
                // reference is released.
                if (internalFileAttr != null) {
                    JNIEnv.CopyArray (native_internalFileAttr, internalFileAttr);
                    JNIEnv.DeleteLocalRef (native_internalFileAttr);
                }
            }
        }

        /// <summary>
        /// Callback delegate for setPassword, taking a Java char array.
        /// </summary>
        static Delegate cb_setPassword_arrayC;
#pragma warning disable 0169
        static Delegate GetSetPassword_arrayCHandler ()
        {
            if (cb_setPassword_arrayC == null)
                cb_setPassword_arrayC = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPassword_arrayC);
            return cb_setPassword_arrayC;
        }

        /// <summary>
        /// Java-to-C# path for setPassword. The char array is copied to C#, passed to the managed
        /// setter and copied back.
        /// </summary>
        static void n_SetPassword_arrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
        {
            global::Net.Galraren.Zip4j.Model.FileHeader __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.FileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a managed char[] from the Java array without taking over its reference.
            char[] password = (char[]) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (char));
            __this.SetPassword (password);
            // Writes any changes from the managed setter back into the Java caller's char array,
            // when one was passed.
            if (password != null)
                JNIEnv.CopyArray (password, native_password);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for setPassword ("([C)V").
        /// </summary>
        static IntPtr id_setPassword_arrayC;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.model']/class[@name='FileHeader']/method[@name='setPassword' and count(parameter)=1 and parameter[1][@type='char[]']]"
        [Register ("setPassword", "([C)V", "GetSetPassword_arrayCHandler")]
        public virtual unsafe void SetPassword (char[] password)
        {
            if (id_setPassword_arrayC == IntPtr.Zero)
                id_setPassword_arrayC = JNIEnv.GetMethodID (class_ref, "setPassword", "([C)V");
            // Copies the characters into a new Java char array that is passed to the Java setter.
            IntPtr native_password = JNIEnv.NewArray (password);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_password);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPassword_arrayC, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPassword", "([C)V"), __args);
            } finally {
                // The copy-back and release below run only for a non-null password array.
                if (password != null) {
                    // Copies the Java array back into the caller's char[] after the call, so both
                    // sides hold the same characters once the setter returns.
                    JNIEnv.CopyArray (native_password, password);
                    JNIEnv.DeleteLocalRef (native_password);
                }
            }
        }

    }
}

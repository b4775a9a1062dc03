/*
 * Exposes a Java local file header object to .NET by forwarding every property and method through
 * JNI to the matching getter or setter on the Java instance held in Handle. The static n_
 * callbacks and their Get...Handler connectors let Java calls reach managed overrides in the other
 * direction. Class and method IDs are looked up lazily and cached in static fields shared by all
 * instances. Each accessor compares the runtime type with ThresholdType to choose between a
 * virtual JNI call and a non-virtual call to the Java implementation. Strings, arrays and lists
 * are copied or wrapped at the boundary, and local references made for arguments are released
 * after each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Galraren.Zip4j.Model
{
    /// <summary>
    /// Register ties this managed type to the Java class at the given JNI path. DoNotGenerateAcw
    /// stops a Java wrapper class from being emitted for this type itself, because the Java class
    /// already exists; managed subclasses still get their own.
    /// </summary>
    [Register ("net/galraren/zip4j/model/LocalFileHeader", DoNotGenerateAcw = true)]
    public class LocalFileHeader : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI reference to the Java class. It stays IntPtr.Zero until the first read of
        /// class_ref fills it in, and is reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// FindClass receives the field by ref so the lookup runs once and later reads return the
        /// stored handle. Every cached method ID in this class is resolved against this reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass ("net/galraren/zip4j/model/LocalFileHeader", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose implementations are called non-virtually when this object is a
        /// managed subclass. Each accessor compares GetType() with ThresholdType to decide whether
        /// that path is needed.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Paired with ThresholdClass: when GetType() equals this type, the Java object is a plain
        /// LocalFileHeader and an ordinary virtual JNI call reaches the right method.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return typeof (LocalFileHeader);
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over javaReference or must leave its release to the caller.
        /// </summary>
        protected LocalFileHeader (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the no-argument Java constructor, looked up the first time a plain
        /// LocalFileHeader is constructed from managed code.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Creates a new Java object and binds this wrapper to it. The base call starts with no
        /// handle so the branches below can choose which Java class to instantiate.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public LocalFileHeader ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side created the object first and the runtime
            // is now building its managed peer. Creating a second Java instance here would split
            // the pair, so construction stops.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object must be an instance of that subclass's own
            // Java class, so the class comes from GetType() rather than class_ref. Otherwise Java
            // calls on the object would never reach the subclass's overrides.
            if (GetType () != typeof (LocalFileHeader)) {
                // The new instance arrives as a local reference that SetHandle takes over under
                // TransferLocalRef, so no separate DeleteLocalRef is needed.
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
                    JniHandleOwnership.TransferLocalRef);
                // Creation is split in two so that Handle is bound to the allocated object before
                // its Java constructor body runs. A callback into managed code from that
                // constructor can then find this wrapper.
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                // Returning here keeps the subclass path from falling through and creating a
                // second object of the base class.
                return;
            }

            // Plain LocalFileHeader path. The ()V descriptor means no arguments and a void return;
            // the ID is looked up once and reused by every later construction.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Same two-step creation as the subclass branch, but with the cached class reference
            // and constructor ID instead of a lookup by managed type.
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
                JniHandleOwnership.TransferLocalRef);
            // The empty JValue array matches the ()V descriptor. Passing arguments would need a
            // new descriptor string and a separately cached ID.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        // AesExtraDataRecord

        static Delegate cb_getAesExtraDataRecord;

        /// <summary>
        /// Connector named in the getter's Register attribute. The runtime calls it when
        /// registering native methods for a Java subclass peer. The delegate is built once and held
        /// in the static field so it stays alive as long as Java may call it.
        /// </summary>
        static Delegate GetGetAesExtraDataRecordHandler ()
        {
            // CreateDelegate wraps n_GetAesExtraDataRecord so that a managed exception thrown
            // inside it is handed to Java instead of unwinding across the JNI frame.
            if (cb_getAesExtraDataRecord == null)
                cb_getAesExtraDataRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAesExtraDataRecord);
            return cb_getAesExtraDataRecord;
        }

        /// <summary>
        /// Entry point used when Java calls getAesExtraDataRecord on a subclass peer: it finds the
        /// managed wrapper for native__this and reads the managed property, which may be an
        /// override.
        /// </summary>
        static IntPtr n_GetAesExtraDataRecord (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI caller; the wrapper must not
            // delete it.
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the record's Java object, which
            // Java then owns as the method's return value.
            return JNIEnv.ToLocalJniHandle (__this.AesExtraDataRecord);
        }

        /// <summary>
        /// Cached delegate for the setter's native entry point, kept separate from the getter's
        /// because the two have different delegate types.
        /// </summary>
        static Delegate cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_;

        /// <summary>
        /// Connector for setAesExtraDataRecord, built on first request and then reused, in the same
        /// way as the getter's connector.
        /// </summary>
        static Delegate GetSetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_Handler ()
        {
            if (cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ == null)
                cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_);
            return cb_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_;
        }

        /// <summary>
        /// Reverse path for the setter: the incoming record handle is wrapped without taking
        /// ownership, then assigned through the managed property so an override runs.
        /// </summary>
        static void n_SetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aesExtraDataRecord)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The record reference also belongs to the caller, so it is wrapped with DoNotTransfer
            // as well.
            var aesExtraDataRecord = Java.Lang.Object.GetObject<AESExtraDataRecord> (native_aesExtraDataRecord, JniHandleOwnership.DoNotTransfer);
            __this.AesExtraDataRecord = aesExtraDataRecord;
        }

        /// <summary>
        /// Method IDs for the getter and setter, each resolved on first use against class_ref and
        /// then shared by every instance.
        /// </summary>
        static IntPtr id_getAesExtraDataRecord;
        static IntPtr id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_;

        /// <summary>
        /// AES extra data record held by the Java object. Values cross the boundary as Java object
        /// references, wrapped on the way in by GetObject and passed on the way out through JValue.
        /// </summary>
        public virtual unsafe AESExtraDataRecord AesExtraDataRecord
        {
            [Register ("getAesExtraDataRecord", "()Lnet/galraren/zip4j/model/AESExtraDataRecord;", "GetGetAesExtraDataRecordHandler")]
            get
            {
                // The descriptor string must match the Java method exactly. A mismatch makes
                // GetMethodID fail at the first call, not when the code is built.
                if (id_getAesExtraDataRecord == IntPtr.Zero)
                    id_getAesExtraDataRecord = JNIEnv.GetMethodID (class_ref, "getAesExtraDataRecord", "()Lnet/galraren/zip4j/model/AESExtraDataRecord;");

                // Exact LocalFileHeader instance: a virtual call dispatches normally.
                // TransferLocalRef lets the wrapper take over and release the local reference Java
                // returns.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<AESExtraDataRecord> (
                        JNIEnv.CallObjectMethod (Handle, id_getAesExtraDataRecord),
                        JniHandleOwnership.TransferLocalRef);

                // Subclass instance: the non-virtual call on ThresholdClass runs the base Java
                // getter. A virtual call would reach the subclass peer, come back through
                // n_GetAesExtraDataRecord into the managed override, and an override that calls
                // base would recurse forever. This ID is looked up on every call, not cached.
                return Java.Lang.Object.GetObject<AESExtraDataRecord> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAesExtraDataRecord", "()Lnet/galraren/zip4j/model/AESExtraDataRecord;")),
                    JniHandleOwnership.TransferLocalRef);
            }

            // The third Register argument names the connector method the runtime uses to bind
            // Java's setter to n_SetAesExtraDataRecord.
            [Register ("setAesExtraDataRecord", "(Lnet/galraren/zip4j/model/AESExtraDataRecord;)V", "GetSetAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_Handler")]
            set
            {
                if (id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ == IntPtr.Zero)
                    id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_ = JNIEnv.GetMethodID (class_ref, "setAesExtraDataRecord", "(Lnet/galraren/zip4j/model/AESExtraDataRecord;)V");

                // One JValue slot on the stack holds the single argument of the setter's
                // descriptor; stackalloc is why the property is declared unsafe.
                JValue* __args = stackalloc JValue [1];
                // The JValue carries the record's Java handle into the call.
                __args [0] = new JValue (value);

                // The same virtual or non-virtual choice as the getter, for the same reason: a
                // managed subclass must reach the Java base setter without looping back into
                // itself.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setAesExtraDataRecord_Lnet_galraren_zip4j_model_AESExtraDataRecord_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAesExtraDataRecord", "(Lnet/galraren/zip4j/model/AESExtraDataRecord;)V"), __args);
            }
        }

        // CompressedSize

        static Delegate cb_getCompressedSize;

        /// <summary>
        /// Connector for getCompressedSize. Like each Get...Handler method here, it builds its
        /// delegate once and keeps it in a static field for registration with Java subclasses.
        /// </summary>
        static Delegate GetGetCompressedSizeHandler ()
        {
            if (cb_getCompressedSize == null)
                cb_getCompressedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCompressedSize);
            return cb_getCompressedSize;
        }

        /// <summary>
        /// Primitive return: the long goes back to Java as a jlong with no reference to create or
        /// release.
        /// </summary>
        static long n_GetCompressedSize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CompressedSize;
        }

        static Delegate cb_setCompressedSize_J;

        /// <summary>
        /// Connector for setCompressedSize; the _J suffix in its name and field follows the (J)V
        /// descriptor.
        /// </summary>
        static Delegate GetSetCompressedSize_JHandler ()
        {
            if (cb_setCompressedSize_J == null)
                cb_setCompressedSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCompressedSize_J);
            return cb_setCompressedSize_J;
        }

        /// <summary>
        /// Java passes the new size as a plain long, so only the target object needs wrapping
        /// before the managed setter runs.
        /// </summary>
        static void n_SetCompressedSize_J (IntPtr jnienv, IntPtr native__this, long compressedSize)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CompressedSize = compressedSize;
        }

        /// <summary>
        /// ID caches for getCompressedSize and setCompressedSize.
        /// </summary>
        static IntPtr id_getCompressedSize;
        static IntPtr id_setCompressedSize_J;

        /// <summary>
        /// Compressed size as a 64-bit value. J in the descriptors is Java's long, which has the
        /// same range as C# long, so neither direction converts or clamps the number.
        /// </summary>
        public virtual unsafe long CompressedSize
        {
            [Register ("getCompressedSize", "()J", "GetGetCompressedSizeHandler")]
            get
            {
                // Resolved once against class_ref; later calls skip the lookup.
                if (id_getCompressedSize == IntPtr.Zero)
                    id_getCompressedSize = JNIEnv.GetMethodID (class_ref, "getCompressedSize", "()J");

                // CallLongMethod returns the Java long directly. No local reference is created, so
                // nothing needs releasing.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getCompressedSize);

                // Non-virtual call for managed subclasses, so an override of CompressedSize that
                // reads base gets the Java value instead of calling itself again.
                return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressedSize", "()J"));
            }

            [Register ("setCompressedSize", "(J)V", "GetSetCompressedSize_JHandler")]
            set
            {
                if (id_setCompressedSize_J == IntPtr.Zero)
                    id_setCompressedSize_J = JNIEnv.GetMethodID (class_ref, "setCompressedSize", "(J)V");

                JValue* __args = stackalloc JValue [1];
                // JValue(long) stores the value as a jlong; setting 1048576 passes exactly 1048576
                // to setCompressedSize.
                __args [0] = new JValue (value);

                // Virtual for a plain instance, non-virtual on ThresholdClass for a subclass, as
                // with every setter in this class.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCompressedSize_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompressedSize", "(J)V"), __args);
            }
        }

        // CompressionMethod

        static Delegate cb_getCompressionMethod;

        static Delegate GetGetCompressionMethodHandler ()
        {
            if (cb_getCompressionMethod == null)
                cb_getCompressionMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCompressionMethod);
            return cb_getCompressionMethod;
        }

        /// <summary>
        /// Returns the managed property's int to Java unchanged.
        /// </summary>
        static int n_GetCompressionMethod (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CompressionMethod;
        }

        static Delegate cb_setCompressionMethod_I;

        /// <summary>
        /// Connector for setCompressionMethod, built once on first request.
        /// </summary>
        static Delegate GetSetCompressionMethod_IHandler ()
        {
            if (cb_setCompressionMethod_I == null)
                cb_setCompressionMethod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCompressionMethod_I);
            return cb_setCompressionMethod_I;
        }

        /// <summary>
        /// The int from Java is assigned through the managed property, so a subclass override of
        /// the setter sees it.
        /// </summary>
        static void n_SetCompressionMethod_I (IntPtr jnienv, IntPtr native__this, int compressionMethod)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CompressionMethod = compressionMethod;
        }

        /// <summary>
        /// ID caches for the int getter and setter.
        /// </summary>
        static IntPtr id_getCompressionMethod;
        static IntPtr id_setCompressionMethod_I;

        /// <summary>
        /// Compression method as the int the Java getter returns under ()I. This wrapper does no
        /// validation or mapping, so any int set here reaches the Java setter as is.
        /// </summary>
        public virtual unsafe int CompressionMethod
        {
            [Register ("getCompressionMethod", "()I", "GetGetCompressionMethodHandler")]
            get
            {
                // First use resolves getCompressionMethod against class_ref; the result is kept in
                // the static field.
                if (id_getCompressionMethod == IntPtr.Zero)
                    id_getCompressionMethod = JNIEnv.GetMethodID (class_ref, "getCompressionMethod", "()I");

                // CallIntMethod returns the jint as a C# int of the same width.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getCompressionMethod);

                // Non-virtual path for subclasses, looked up against ThresholdClass on every call.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressionMethod", "()I"));
            }

            [Register ("setCompressionMethod", "(I)V", "GetSetCompressionMethod_IHandler")]
            set
            {
                if (id_setCompressionMethod_I == IntPtr.Zero)
                    id_setCompressionMethod_I = JNIEnv.GetMethodID (class_ref, "setCompressionMethod", "(I)V");

                JValue* __args = stackalloc JValue [1];
                // The int is stored in the single JValue argument slot for the (I)V call.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCompressionMethod_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompressionMethod", "(I)V"), __args);
            }
        }

        // Crc32

        static Delegate cb_getCrc32;

        /// <summary>
        /// Connector for getCrc32, cached on first request so the runtime always receives the same
        /// delegate.
        /// </summary>
        static Delegate GetGetCrc32Handler ()
        {
            if (cb_getCrc32 == null)
                cb_getCrc32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCrc32);
            return cb_getCrc32;
        }

        /// <summary>
        /// Returns the managed Crc32 to Java as a jlong.
        /// </summary>
        static long n_GetCrc32 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Crc32;
        }

        static Delegate cb_setCrc32_J;

        /// <summary>
        /// Connector for setCrc32, built once and held in its static field.
        /// </summary>
        static Delegate GetSetCrc32_JHandler ()
        {
            if (cb_setCrc32_J == null)
                cb_setCrc32_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCrc32_J);
            return cb_setCrc32_J;
        }

        /// <summary>
        /// The long from Java is assigned through the managed property so an override can intercept
        /// it.
        /// </summary>
        static void n_SetCrc32_J (IntPtr jnienv, IntPtr native__this, long crc32)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Crc32 = crc32;
        }

        /// <summary>
        /// ID caches for getCrc32 and setCrc32.
        /// </summary>
        static IntPtr id_getCrc32;
        static IntPtr id_setCrc32_J;

        /// <summary>
        /// Checksum stored as a Java long. With a 64-bit type an unsigned 32-bit value such as
        /// 4294967295 stays positive, which an int property could not hold.
        /// </summary>
        public virtual unsafe long Crc32
        {
            [Register ("getCrc32", "()J", "GetGetCrc32Handler")]
            get
            {
                if (id_getCrc32 == IntPtr.Zero)
                    id_getCrc32 = JNIEnv.GetMethodID (class_ref, "getCrc32", "()J");

                // Virtual call for a plain instance; the long comes back with no reference to
                // release.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getCrc32);

                // Non-virtual call so a managed subclass reaches the Java base getter directly.
                return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrc32", "()J"));
            }

            [Register ("setCrc32", "(J)V", "GetSetCrc32_JHandler")]
            set
            {
                if (id_setCrc32_J == IntPtr.Zero)
                    id_setCrc32_J = JNIEnv.GetMethodID (class_ref, "setCrc32", "(J)V");

                JValue* __args = stackalloc JValue [1];
                // The long value fills the single argument slot for (J)V.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCrc32_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCrc32", "(J)V"), __args);
            }
        }

        // DataDescriptorExists

        static Delegate cb_isDataDescriptorExists;

        /// <summary>
        /// Connector for isDataDescriptorExists; the Java is prefix for boolean getters carries
        /// into the handler name.
        /// </summary>
        static Delegate GetIsDataDescriptorExistsHandler ()
        {
            if (cb_isDataDescriptorExists == null)
                cb_isDataDescriptorExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataDescriptorExists);
            return cb_isDataDescriptorExists;
        }

        /// <summary>
        /// The Java boolean result comes from the managed property; the delegate's bool return maps
        /// to the Z in ()Z.
        /// </summary>
        static bool n_IsDataDescriptorExists (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DataDescriptorExists;
        }

        static Delegate cb_setDataDescriptorExists_Z;

        /// <summary>
        /// Connector for setDataDescriptorExists, created once on first request.
        /// </summary>
        static Delegate GetSetDataDescriptorExists_ZHandler ()
        {
            if (cb_setDataDescriptorExists_Z == null)
                cb_setDataDescriptorExists_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDataDescriptorExists_Z);
            return cb_setDataDescriptorExists_Z;
        }

        /// <summary>
        /// The Java boolean arrives as a C# bool and is passed to the managed setter.
        /// </summary>
        static void n_SetDataDescriptorExists_Z (IntPtr jnienv, IntPtr native__this, bool dataDescriptorExists)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DataDescriptorExists = dataDescriptorExists;
        }

        /// <summary>
        /// ID caches for the boolean getter and setter.
        /// </summary>
        static IntPtr id_isDataDescriptorExists;
        static IntPtr id_setDataDescriptorExists_Z;

        /// <summary>
        /// Flag read through isDataDescriptorExists and written through setDataDescriptorExists; Z
        /// in both descriptors is Java's boolean.
        /// </summary>
        public virtual unsafe bool DataDescriptorExists
        {
            [Register ("isDataDescriptorExists", "()Z", "GetIsDataDescriptorExistsHandler")]
            get
            {
                if (id_isDataDescriptorExists == IntPtr.Zero)
                    id_isDataDescriptorExists = JNIEnv.GetMethodID (class_ref, "isDataDescriptorExists", "()Z");

                // CallBooleanMethod turns the jboolean result into a C# bool.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isDataDescriptorExists);

                // Non-virtual call for subclasses, resolved against ThresholdClass on each call.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDataDescriptorExists", "()Z"));
            }

            [Register ("setDataDescriptorExists", "(Z)V", "GetSetDataDescriptorExists_ZHandler")]
            set
            {
                if (id_setDataDescriptorExists_Z == IntPtr.Zero)
                    id_setDataDescriptorExists_Z = JNIEnv.GetMethodID (class_ref, "setDataDescriptorExists", "(Z)V");

                JValue* __args = stackalloc JValue [1];
                // JValue(bool) stores the flag as a jboolean for the (Z)V call.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setDataDescriptorExists_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataDescriptorExists", "(Z)V"), __args);
            }
        }

        // Encrypted

        static Delegate cb_isEncrypted;

        /// <summary>
        /// Connector for isEncrypted, cached in its static delegate field.
        /// </summary>
        static Delegate GetIsEncryptedHandler ()
        {
            if (cb_isEncrypted == null)
                cb_isEncrypted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEncrypted);
            return cb_isEncrypted;
        }

        /// <summary>
        /// Hands Java the managed Encrypted value, which may come from an override.
        /// </summary>
        static bool n_IsEncrypted (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Encrypted;
        }

        static Delegate cb_setEncrypted_Z;

        /// <summary>
        /// Connector for setEncrypted, built once and reused.
        /// </summary>
        static Delegate GetSetEncrypted_ZHandler ()
        {
            if (cb_setEncrypted_Z == null)
                cb_setEncrypted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEncrypted_Z);
            return cb_setEncrypted_Z;
        }

        /// <summary>
        /// The parameter keeps the Java name isEncrypted but is assigned to the Encrypted property.
        /// </summary>
        static void n_SetEncrypted_Z (IntPtr jnienv, IntPtr native__this, bool isEncrypted)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Encrypted = isEncrypted;
        }

        /// <summary>
        /// ID caches for isEncrypted and setEncrypted.
        /// </summary>
        static IntPtr id_isEncrypted;
        static IntPtr id_setEncrypted_Z;

        /// <summary>
        /// Encryption flag; the property name drops the is prefix of the Java getter while the
        /// Register attribute keeps the Java name.
        /// </summary>
        public virtual unsafe bool Encrypted
        {
            [Register ("isEncrypted", "()Z", "GetIsEncryptedHandler")]
            get
            {
                if (id_isEncrypted == IntPtr.Zero)
                    id_isEncrypted = JNIEnv.GetMethodID (class_ref, "isEncrypted", "()Z");

                // Virtual call for a plain instance.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isEncrypted);

                // Non-virtual call on ThresholdClass for a managed subclass.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEncrypted", "()Z"));
            }

            [Register ("setEncrypted", "(Z)V", "GetSetEncrypted_ZHandler")]
            set
            {
                if (id_setEncrypted_Z == IntPtr.Zero)
                    id_setEncrypted_Z = JNIEnv.GetMethodID (class_ref, "setEncrypted", "(Z)V");

                JValue* __args = stackalloc JValue [1];
                // The flag is boxed into the one JValue slot.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setEncrypted_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncrypted", "(Z)V"), __args);
            }
        }

        // EncryptionMethod

        static Delegate cb_getEncryptionMethod;

        /// <summary>
        /// Connector for getEncryptionMethod, cached after its first creation.
        /// </summary>
        static Delegate GetGetEncryptionMethodHandler ()
        {
            if (cb_getEncryptionMethod == null)
                cb_getEncryptionMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncryptionMethod);
            return cb_getEncryptionMethod;
        }

        /// <summary>
        /// Returns the managed EncryptionMethod to Java as a jint.
        /// </summary>
        static int n_GetEncryptionMethod (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EncryptionMethod;
        }

        static Delegate cb_setEncryptionMethod_I;

        /// <summary>
        /// Connector for setEncryptionMethod, built once on first request.
        /// </summary>
        static Delegate GetSetEncryptionMethod_IHandler ()
        {
            if (cb_setEncryptionMethod_I == null)
                cb_setEncryptionMethod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEncryptionMethod_I);
            return cb_setEncryptionMethod_I;
        }

        /// <summary>
        /// The int from Java is passed unchanged to the managed setter.
        /// </summary>
        static void n_SetEncryptionMethod_I (IntPtr jnienv, IntPtr native__this, int encryptionMethod)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EncryptionMethod = encryptionMethod;
        }

        /// <summary>
        /// ID caches for the encryption method getter and setter.
        /// </summary>
        static IntPtr id_getEncryptionMethod;
        static IntPtr id_setEncryptionMethod_I;

        /// <summary>
        /// Encryption method as a raw int. No mapping to named values is done here, so callers must
        /// use the numbers the Java side expects.
        /// </summary>
        public virtual unsafe int EncryptionMethod
        {
            [Register ("getEncryptionMethod", "()I", "GetGetEncryptionMethodHandler")]
            get
            {
                if (id_getEncryptionMethod == IntPtr.Zero)
                    id_getEncryptionMethod = JNIEnv.GetMethodID (class_ref, "getEncryptionMethod", "()I");

                // CallIntMethod returns the value directly with nothing to release.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getEncryptionMethod);

                // Non-virtual call for subclasses so base access does not recurse.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncryptionMethod", "()I"));
            }

            [Register ("setEncryptionMethod", "(I)V", "GetSetEncryptionMethod_IHandler")]
            set
            {
                if (id_setEncryptionMethod_I == IntPtr.Zero)
                    id_setEncryptionMethod_I = JNIEnv.GetMethodID (class_ref, "setEncryptionMethod", "(I)V");

                JValue* __args = stackalloc JValue [1];
                // The int fills the single (I)V argument slot.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setEncryptionMethod_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncryptionMethod", "(I)V"), __args);
            }
        }

        // ExtraDataRecords

        static Delegate cb_getExtraDataRecords;

        /// <summary>
        /// Connector for getExtraDataRecords; the delegate returns an IntPtr because the result is
        /// a Java object reference.
        /// </summary>
        static Delegate GetGetExtraDataRecordsHandler ()
        {
            if (cb_getExtraDataRecords == null)
                cb_getExtraDataRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraDataRecords);
            return cb_getExtraDataRecords;
        }

        /// <summary>
        /// JavaList.ToLocalJniHandle converts the managed IList into a local reference to a Java
        /// list, which Java owns as the return value.
        /// </summary>
        static IntPtr n_GetExtraDataRecords (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList.ToLocalJniHandle (__this.ExtraDataRecords);
        }

        static Delegate cb_setExtraDataRecords_Ljava_util_ArrayList_;

        /// <summary>
        /// Connector for setExtraDataRecords, keyed in its name by the java.util.ArrayList
        /// parameter type.
        /// </summary>
        static Delegate GetSetExtraDataRecords_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setExtraDataRecords_Ljava_util_ArrayList_ == null)
                cb_setExtraDataRecords_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraDataRecords_Ljava_util_ArrayList_);
            return cb_setExtraDataRecords_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// The caller's ArrayList is wrapped as a JavaList without taking ownership and handed to
        /// the managed setter.
        /// </summary>
        static void n_SetExtraDataRecords_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraDataRecords)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the list reference belongs to the JNI caller and must stay
            // valid for it after this returns.
            IList extraDataRecords = JavaList.FromJniHandle (native_extraDataRecords, JniHandleOwnership.DoNotTransfer);
            __this.ExtraDataRecords = extraDataRecords;
        }

        /// <summary>
        /// ID caches for the list getter and setter.
        /// </summary>
        static IntPtr id_getExtraDataRecords;
        static IntPtr id_setExtraDataRecords_Ljava_util_ArrayList_;

        /// <summary>
        /// Extra data records as a non-generic IList. Both descriptors use java.util.ArrayList, and
        /// JavaList is the runtime's wrapper for that class; the element types are not checked
        /// here.
        /// </summary>
        public virtual unsafe IList ExtraDataRecords
        {
            [Register ("getExtraDataRecords", "()Ljava/util/ArrayList;", "GetGetExtraDataRecordsHandler")]
            get
            {
                if (id_getExtraDataRecords == IntPtr.Zero)
                    id_getExtraDataRecords = JNIEnv.GetMethodID (class_ref, "getExtraDataRecords", "()Ljava/util/ArrayList;");

                // The local reference returned by Java is taken over by the JavaList wrapper under
                // TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JavaList.FromJniHandle (
                        JNIEnv.CallObjectMethod (Handle, id_getExtraDataRecords),
                        JniHandleOwnership.TransferLocalRef);

                // Non-virtual path for subclasses, with the same ownership handling as the virtual
                // path.
                return JavaList.FromJniHandle (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraDataRecords", "()Ljava/util/ArrayList;")),
                    JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setExtraDataRecords", "(Ljava/util/ArrayList;)V", "GetSetExtraDataRecords_Ljava_util_ArrayList_Handler")]
            set
            {
                if (id_setExtraDataRecords_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_setExtraDataRecords_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setExtraDataRecords", "(Ljava/util/ArrayList;)V");

                // The managed list is turned into a Java list reference before the call; this
                // local reference is owned here and must be released.
                IntPtr native_value = JavaList.ToLocalJniHandle (value);
                // try is used because, unlike the primitive setters, this one holds a local
                // reference that has to be freed.
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);

                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setExtraDataRecords_Ljava_util_ArrayList_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraDataRecords", "(Ljava/util/ArrayList;)V"), __args);
                } finally {
                    // Runs even when the Java setter throws, so a failing call does not leave the
                    // argument's entry in the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // ExtraFieldLength

        static Delegate cb_getExtraFieldLength;

        /// <summary>
        /// Connector for getExtraFieldLength, cached after first creation.
        /// </summary>
        static Delegate GetGetExtraFieldLengthHandler ()
        {
            if (cb_getExtraFieldLength == null)
                cb_getExtraFieldLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExtraFieldLength);
            return cb_getExtraFieldLength;
        }

        /// <summary>
        /// Returns the managed ExtraFieldLength to Java as a jint.
        /// </summary>
        static int n_GetExtraFieldLength (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ExtraFieldLength;
        }

        static Delegate cb_setExtraFieldLength_I;

        /// <summary>
        /// Connector for setExtraFieldLength, built once on first request.
        /// </summary>
        static Delegate GetSetExtraFieldLength_IHandler ()
        {
            if (cb_setExtraFieldLength_I == null)
                cb_setExtraFieldLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExtraFieldLength_I);
            return cb_setExtraFieldLength_I;
        }

        /// <summary>
        /// Passes the Java int straight to the managed setter.
        /// </summary>
        static void n_SetExtraFieldLength_I (IntPtr jnienv, IntPtr native__this, int extraFieldLength)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ExtraFieldLength = extraFieldLength;
        }

        /// <summary>
        /// ID caches for the length getter and setter.
        /// </summary>
        static IntPtr id_getExtraFieldLength;
        static IntPtr id_setExtraFieldLength_I;

        /// <summary>
        /// Extra field length as an int. It is not computed from GetExtraField here; each value is
        /// read and written through its own Java method.
        /// </summary>
        public virtual unsafe int ExtraFieldLength
        {
            [Register ("getExtraFieldLength", "()I", "GetGetExtraFieldLengthHandler")]
            get
            {
                if (id_getExtraFieldLength == IntPtr.Zero)
                    id_getExtraFieldLength = JNIEnv.GetMethodID (class_ref, "getExtraFieldLength", "()I");

                // Virtual call for a plain instance; the int needs no release.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getExtraFieldLength);

                // Non-virtual call so a subclass override can reach the Java base value.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraFieldLength", "()I"));
            }

            [Register ("setExtraFieldLength", "(I)V", "GetSetExtraFieldLength_IHandler")]
            set
            {
                if (id_setExtraFieldLength_I == IntPtr.Zero)
                    id_setExtraFieldLength_I = JNIEnv.GetMethodID (class_ref, "setExtraFieldLength", "(I)V");

                JValue* __args = stackalloc JValue [1];
                // The length fills the single JValue slot.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setExtraFieldLength_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraFieldLength", "(I)V"), __args);
            }
        }

        // FileName

        static Delegate cb_getFileName;

        /// <summary>
        /// Connector for getFileName; the result crosses as a Java string reference.
        /// </summary>
        static Delegate GetGetFileNameHandler ()
        {
            if (cb_getFileName == null)
                cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
            return cb_getFileName;
        }

        static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewString builds a Java string from the managed value and returns a local
            // reference that becomes the Java method's result.
            return JNIEnv.NewString (__this.FileName);
        }

        static Delegate cb_setFileName_Ljava_lang_String_;

        /// <summary>
        /// Connector for setFileName, cached after first creation.
        /// </summary>
        static Delegate GetSetFileName_Ljava_lang_String_Handler ()
        {
            if (cb_setFileName_Ljava_lang_String_ == null)
                cb_setFileName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileName_Ljava_lang_String_);
            return cb_setFileName_Ljava_lang_String_;
        }

        /// <summary>
        /// Setter entry point for Java: the string is copied into .NET, then assigned through the
        /// managed property.
        /// </summary>
        static void n_SetFileName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string's characters into a managed string; DoNotTransfer
            // leaves the caller's reference untouched.
            string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            __this.FileName = fileName;
        }

        /// <summary>
        /// ID caches for getFileName and setFileName.
        /// </summary>
        static IntPtr id_getFileName;
        static IntPtr id_setFileName_Ljava_lang_String_;

        /// <summary>
        /// File name as a managed string. Each get copies the Java string into a new .NET string
        /// and each set creates a new Java string, so the two sides never share a buffer.
        /// </summary>
        public virtual unsafe string FileName
        {
            [Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
            get
            {
                if (id_getFileName == IntPtr.Zero)
                    id_getFileName = JNIEnv.GetMethodID (class_ref, "getFileName", "()Ljava/lang/String;");

                // With TransferLocalRef, GetString releases the Java string's local reference
                // after copying its characters.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (
                        JNIEnv.CallObjectMethod (Handle, id_getFileName),
                        JniHandleOwnership.TransferLocalRef);

                // Non-virtual path for subclasses, with the same copy and release.
                return JNIEnv.GetString (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileName", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setFileName", "(Ljava/lang/String;)V", "GetSetFileName_Ljava_lang_String_Handler")]
            set
            {
                if (id_setFileName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFileName", "(Ljava/lang/String;)V");

                // The new Java string is a local reference created here and released in the
                // finally block after the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);

                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setFileName_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileName", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument string whether or not the Java setter throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // FileNameLength

        static Delegate cb_getFileNameLength;

        /// <summary>
        /// Connector for getFileNameLength, cached in its static field.
        /// </summary>
        static Delegate GetGetFileNameLengthHandler ()
        {
            if (cb_getFileNameLength == null)
                cb_getFileNameLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFileNameLength);
            return cb_getFileNameLength;
        }

        /// <summary>
        /// Returns the managed FileNameLength to Java.
        /// </summary>
        static int n_GetFileNameLength (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FileNameLength;
        }

        static Delegate cb_setFileNameLength_I;

        /// <summary>
        /// Connector for setFileNameLength, built on first request.
        /// </summary>
        static Delegate GetSetFileNameLength_IHandler ()
        {
            if (cb_setFileNameLength_I == null)
                cb_setFileNameLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFileNameLength_I);
            return cb_setFileNameLength_I;
        }

        /// <summary>
        /// Passes the int from Java to the managed setter.
        /// </summary>
        static void n_SetFileNameLength_I (IntPtr jnienv, IntPtr native__this, int fileNameLength)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FileNameLength = fileNameLength;
        }

        /// <summary>
        /// ID caches for the name length getter and setter.
        /// </summary>
        static IntPtr id_getFileNameLength;
        static IntPtr id_setFileNameLength_I;

        /// <summary>
        /// Name length as its own int. Setting FileName does not change it through this wrapper;
        /// each property goes through its own Java method.
        /// </summary>
        public virtual unsafe int FileNameLength
        {
            [Register ("getFileNameLength", "()I", "GetGetFileNameLengthHandler")]
            get
            {
                if (id_getFileNameLength == IntPtr.Zero)
                    id_getFileNameLength = JNIEnv.GetMethodID (class_ref, "getFileNameLength", "()I");

                // Virtual call for a plain instance.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getFileNameLength);

                // Non-virtual call on ThresholdClass for managed subclasses.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileNameLength", "()I"));
            }

            [Register ("setFileNameLength", "(I)V", "GetSetFileNameLength_IHandler")]
            set
            {
                if (id_setFileNameLength_I == IntPtr.Zero)
                    id_setFileNameLength_I = JNIEnv.GetMethodID (class_ref, "setFileNameLength", "(I)V");

                JValue* __args = stackalloc JValue [1];
                // The length becomes the single argument of the (I)V call.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setFileNameLength_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileNameLength", "(I)V"), __args);
            }
        }

        // FileNameUTF8Encoded

        static Delegate cb_isFileNameUTF8Encoded;

        /// <summary>
        /// Connector for isFileNameUTF8Encoded, created once.
        /// </summary>
        static Delegate GetIsFileNameUTF8EncodedHandler ()
        {
            if (cb_isFileNameUTF8Encoded == null)
                cb_isFileNameUTF8Encoded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFileNameUTF8Encoded);
            return cb_isFileNameUTF8Encoded;
        }

        /// <summary>
        /// Returns the managed flag, possibly from an override, to Java.
        /// </summary>
        static bool n_IsFileNameUTF8Encoded (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FileNameUTF8Encoded;
        }

        static Delegate cb_setFileNameUTF8Encoded_Z;

        /// <summary>
        /// Connector for setFileNameUTF8Encoded, created once.
        /// </summary>
        static Delegate GetSetFileNameUTF8Encoded_ZHandler ()
        {
            if (cb_setFileNameUTF8Encoded_Z == null)
                cb_setFileNameUTF8Encoded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFileNameUTF8Encoded_Z);
            return cb_setFileNameUTF8Encoded_Z;
        }

        /// <summary>
        /// Passes the Java boolean to the managed setter.
        /// </summary>
        static void n_SetFileNameUTF8Encoded_Z (IntPtr jnienv, IntPtr native__this, bool fileNameUTF8Encoded)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FileNameUTF8Encoded = fileNameUTF8Encoded;
        }

        /// <summary>
        /// ID caches for the UTF-8 flag getter and setter.
        /// </summary>
        static IntPtr id_isFileNameUTF8Encoded;
        static IntPtr id_setFileNameUTF8Encoded_Z;

        /// <summary>
        /// Boolean flag read through isFileNameUTF8Encoded. It is separate from FileName, which
        /// always crosses as a Java string regardless of this value.
        /// </summary>
        public virtual unsafe bool FileNameUTF8Encoded
        {
            [Register ("isFileNameUTF8Encoded", "()Z", "GetIsFileNameUTF8EncodedHandler")]
            get
            {
                if (id_isFileNameUTF8Encoded == IntPtr.Zero)
                    id_isFileNameUTF8Encoded = JNIEnv.GetMethodID (class_ref, "isFileNameUTF8Encoded", "()Z");

                // CallBooleanMethod converts the result to bool.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isFileNameUTF8Encoded);

                // Non-virtual call for subclasses.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFileNameUTF8Encoded", "()Z"));
            }

            [Register ("setFileNameUTF8Encoded", "(Z)V", "GetSetFileNameUTF8Encoded_ZHandler")]
            set
            {
                if (id_setFileNameUTF8Encoded_Z == IntPtr.Zero)
                    id_setFileNameUTF8Encoded_Z = JNIEnv.GetMethodID (class_ref, "setFileNameUTF8Encoded", "(Z)V");

                JValue* __args = stackalloc JValue [1];
                // The flag fills the single (Z)V argument slot.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setFileNameUTF8Encoded_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileNameUTF8Encoded", "(Z)V"), __args);
            }
        }

        // LastModFileTime

        static Delegate cb_getLastModFileTime;

        /// <summary>
        /// Connector for getLastModFileTime, cached after first creation.
        /// </summary>
        static Delegate GetGetLastModFileTimeHandler ()
        {
            if (cb_getLastModFileTime == null)
                cb_getLastModFileTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastModFileTime);
            return cb_getLastModFileTime;
        }

        /// <summary>
        /// Returns the managed int time value to Java.
        /// </summary>
        static int n_GetLastModFileTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LastModFileTime;
        }

        static Delegate cb_setLastModFileTime_I;

        /// <summary>
        /// Connector for setLastModFileTime, built once.
        /// </summary>
        static Delegate GetSetLastModFileTime_IHandler ()
        {
            if (cb_setLastModFileTime_I == null)
                cb_setLastModFileTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLastModFileTime_I);
            return cb_setLastModFileTime_I;
        }

        /// <summary>
        /// Passes the int from Java to the managed setter.
        /// </summary>
        static void n_SetLastModFileTime_I (IntPtr jnienv, IntPtr native__this, int lastModFileTime)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LastModFileTime = lastModFileTime;
        }

        /// <summary>
        /// ID caches for the modification time getter and setter.
        /// </summary>
        static IntPtr id_getLastModFileTime;
        static IntPtr id_setLastModFileTime_I;

        public virtual unsafe int LastModFileTime
        {
            [Register ("getLastModFileTime", "()I", "GetGetLastModFileTimeHandler")]
            get
            {
                if (id_getLastModFileTime == IntPtr.Zero)
                    id_getLastModFileTime = JNIEnv.GetMethodID (class_ref, "getLastModFileTime", "()I");

                // Virtual call; the int is returned as is.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getLastModFileTime);

                // Non-virtual call for managed subclasses.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastModFileTime", "()I"));
            }

            [Register ("setLastModFileTime", "(I)V", "GetSetLastModFileTime_IHandler")]
            set
            {
                if (id_setLastModFileTime_I == IntPtr.Zero)
                    id_setLastModFileTime_I = JNIEnv.GetMethodID (class_ref, "setLastModFileTime", "(I)V");

                JValue* __args = stackalloc JValue [1];
                // The int value is placed in the one JValue slot.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setLastModFileTime_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastModFileTime", "(I)V"), __args);
            }
        }

        // OffsetStartOfData

        static Delegate cb_getOffsetStartOfData;

        /// <summary>
        /// Connector for getOffsetStartOfData, cached in its static field.
        /// </summary>
        static Delegate GetGetOffsetStartOfDataHandler ()
        {
            if (cb_getOffsetStartOfData == null)
                cb_getOffsetStartOfData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOffsetStartOfData);
            return cb_getOffsetStartOfData;
        }

        /// <summary>
        /// Returns the managed offset to Java as a jlong.
        /// </summary>
        static long n_GetOffsetStartOfData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OffsetStartOfData;
        }

        static Delegate cb_setOffsetStartOfData_J;

        /// <summary>
        /// Connector for setOffsetStartOfData, built on first request.
        /// </summary>
        static Delegate GetSetOffsetStartOfData_JHandler ()
        {
            if (cb_setOffsetStartOfData_J == null)
                cb_setOffsetStartOfData_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetOffsetStartOfData_J);
            return cb_setOffsetStartOfData_J;
        }

        /// <summary>
        /// The long offset from Java is passed to the managed setter.
        /// </summary>
        static void n_SetOffsetStartOfData_J (IntPtr jnienv, IntPtr native__this, long offsetStartOfData)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OffsetStartOfData = offsetStartOfData;
        }

        /// <summary>
        /// ID caches for the offset getter and setter.
        /// </summary>
        static IntPtr id_getOffsetStartOfData;
        static IntPtr id_setOffsetStartOfData_J;

        /// <summary>
        /// Data offset as a 64-bit long, so positions beyond int.MaxValue, such as 3000000000, pass
        /// through without truncation.
        /// </summary>
        public virtual unsafe long OffsetStartOfData
        {
            [Register ("getOffsetStartOfData", "()J", "GetGetOffsetStartOfDataHandler")]
            get
            {
                if (id_getOffsetStartOfData == IntPtr.Zero)
                    id_getOffsetStartOfData = JNIEnv.GetMethodID (class_ref, "getOffsetStartOfData", "()J");

                // CallLongMethod returns the offset directly.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getOffsetStartOfData);

                // Non-virtual path for subclasses.
                return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetStartOfData", "()J"));
            }

            [Register ("setOffsetStartOfData", "(J)V", "GetSetOffsetStartOfData_JHandler")]
            set
            {
                if (id_setOffsetStartOfData_J == IntPtr.Zero)
                    id_setOffsetStartOfData_J = JNIEnv.GetMethodID (class_ref, "setOffsetStartOfData", "(J)V");

                JValue* __args = stackalloc JValue [1];
                // The offset is stored as a jlong in the single argument.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setOffsetStartOfData_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffsetStartOfData", "(J)V"), __args);
            }
        }

        // Signature

        static Delegate cb_getSignature;

        /// <summary>
        /// Connector for getSignature, cached after first creation.
        /// </summary>
        static Delegate GetGetSignatureHandler ()
        {
            if (cb_getSignature == null)
                cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSignature);
            return cb_getSignature;
        }

        /// <summary>
        /// Returns the managed Signature int to Java.
        /// </summary>
        static int n_GetSignature (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Signature;
        }

        static Delegate cb_setSignature_I;

        /// <summary>
        /// Connector for setSignature, built once.
        /// </summary>
        static Delegate GetSetSignature_IHandler ()
        {
            if (cb_setSignature_I == null)
                cb_setSignature_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSignature_I);
            return cb_setSignature_I;
        }

        /// <summary>
        /// Passes the int from Java to the managed setter.
        /// </summary>
        static void n_SetSignature_I (IntPtr jnienv, IntPtr native__this, int signature)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Signature = signature;
        }

        /// <summary>
        /// ID caches for getSignature and setSignature.
        /// </summary>
        static IntPtr id_getSignature;
        static IntPtr id_setSignature_I;

        /// <summary>
        /// Header signature as a plain int. Nothing here checks or fills in the value; it is read
        /// and written only through the Java methods.
        /// </summary>
        public virtual unsafe int Signature
        {
            [Register ("getSignature", "()I", "GetGetSignatureHandler")]
            get
            {
                if (id_getSignature == IntPtr.Zero)
                    id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()I");

                // Virtual call for a plain instance.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getSignature);

                // Non-virtual call for subclasses.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignature", "()I"));
            }

            [Register ("setSignature", "(I)V", "GetSetSignature_IHandler")]
            set
            {
                if (id_setSignature_I == IntPtr.Zero)
                    id_setSignature_I = JNIEnv.GetMethodID (class_ref, "setSignature", "(I)V");

                JValue* __args = stackalloc JValue [1];
                // The int fills the single (I)V argument.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setSignature_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSignature", "(I)V"), __args);
            }
        }

        // UncompressedSize

        static Delegate cb_getUncompressedSize;

        /// <summary>
        /// Connector for getUncompressedSize, cached in its static field.
        /// </summary>
        static Delegate GetGetUncompressedSizeHandler ()
        {
            if (cb_getUncompressedSize == null)
                cb_getUncompressedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUncompressedSize);
            return cb_getUncompressedSize;
        }

        /// <summary>
        /// Returns the managed size to Java as a jlong.
        /// </summary>
        static long n_GetUncompressedSize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UncompressedSize;
        }

        static Delegate cb_setUncompressedSize_J;

        /// <summary>
        /// Connector for setUncompressedSize, built on first request.
        /// </summary>
        static Delegate GetSetUncompressedSize_JHandler ()
        {
            if (cb_setUncompressedSize_J == null)
                cb_setUncompressedSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUncompressedSize_J);
            return cb_setUncompressedSize_J;
        }

        /// <summary>
        /// Passes the long from Java to the managed setter.
        /// </summary>
        static void n_SetUncompressedSize_J (IntPtr jnienv, IntPtr native__this, long uncompressedSize)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UncompressedSize = uncompressedSize;
        }

        /// <summary>
        /// ID caches for the uncompressed size getter and setter.
        /// </summary>
        static IntPtr id_getUncompressedSize;
        static IntPtr id_setUncompressedSize_J;

        /// <summary>
        /// Uncompressed size as a long. It is independent of CompressedSize here; neither setter
        /// touches the other value.
        /// </summary>
        public virtual unsafe long UncompressedSize
        {
            [Register ("getUncompressedSize", "()J", "GetGetUncompressedSizeHandler")]
            get
            {
                if (id_getUncompressedSize == IntPtr.Zero)
                    id_getUncompressedSize = JNIEnv.GetMethodID (class_ref, "getUncompressedSize", "()J");

                // CallLongMethod returns the size with no reference to release.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getUncompressedSize);

                // Non-virtual call for managed subclasses.
                return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUncompressedSize", "()J"));
            }

            [Register ("setUncompressedSize", "(J)V", "GetSetUncompressedSize_JHandler")]
            set
            {
                if (id_setUncompressedSize_J == IntPtr.Zero)
                    id_setUncompressedSize_J = JNIEnv.GetMethodID (class_ref, "setUncompressedSize", "(J)V");

                JValue* __args = stackalloc JValue [1];
                // The size is stored as a jlong in the one argument slot.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setUncompressedSize_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUncompressedSize", "(J)V"), __args);
            }
        }

        // VersionNeededToExtract

        static Delegate cb_getVersionNeededToExtract;

        /// <summary>
        /// Connector for getVersionNeededToExtract, cached once created.
        /// </summary>
        static Delegate GetGetVersionNeededToExtractHandler ()
        {
            if (cb_getVersionNeededToExtract == null)
                cb_getVersionNeededToExtract = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersionNeededToExtract);
            return cb_getVersionNeededToExtract;
        }

        /// <summary>
        /// Returns the managed int to Java.
        /// </summary>
        static int n_GetVersionNeededToExtract (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VersionNeededToExtract;
        }

        static Delegate cb_setVersionNeededToExtract_I;

        /// <summary>
        /// Connector for setVersionNeededToExtract, built once.
        /// </summary>
        static Delegate GetSetVersionNeededToExtract_IHandler ()
        {
            if (cb_setVersionNeededToExtract_I == null)
                cb_setVersionNeededToExtract_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVersionNeededToExtract_I);
            return cb_setVersionNeededToExtract_I;
        }

        /// <summary>
        /// Passes the int from Java to the managed setter.
        /// </summary>
        static void n_SetVersionNeededToExtract_I (IntPtr jnienv, IntPtr native__this, int versionNeededToExtract)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.VersionNeededToExtract = versionNeededToExtract;
        }

        /// <summary>
        /// ID caches for the version getter and setter.
        /// </summary>
        static IntPtr id_getVersionNeededToExtract;
        static IntPtr id_setVersionNeededToExtract_I;

        /// <summary>
        /// Version value as a raw int, passed through without interpretation in either direction.
        /// </summary>
        public virtual unsafe int VersionNeededToExtract
        {
            [Register ("getVersionNeededToExtract", "()I", "GetGetVersionNeededToExtractHandler")]
            get
            {
                if (id_getVersionNeededToExtract == IntPtr.Zero)
                    id_getVersionNeededToExtract = JNIEnv.GetMethodID (class_ref, "getVersionNeededToExtract", "()I");

                // Virtual call for a plain instance.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getVersionNeededToExtract);

                // Non-virtual call on ThresholdClass for subclasses.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionNeededToExtract", "()I"));
            }

            [Register ("setVersionNeededToExtract", "(I)V", "GetSetVersionNeededToExtract_IHandler")]
            set
            {
                if (id_setVersionNeededToExtract_I == IntPtr.Zero)
                    id_setVersionNeededToExtract_I = JNIEnv.GetMethodID (class_ref, "setVersionNeededToExtract", "(I)V");

                JValue* __args = stackalloc JValue [1];
                // The int fills the single argument slot.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setVersionNeededToExtract_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersionNeededToExtract", "(I)V"), __args);
            }
        }

        // WriteComprSizeInZip64ExtraRecord

        static Delegate cb_isWriteComprSizeInZip64ExtraRecord;

        /// <summary>
        /// Connector for isWriteComprSizeInZip64ExtraRecord, cached after first creation.
        /// </summary>
        static Delegate GetIsWriteComprSizeInZip64ExtraRecordHandler ()
        {
            if (cb_isWriteComprSizeInZip64ExtraRecord == null)
                cb_isWriteComprSizeInZip64ExtraRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWriteComprSizeInZip64ExtraRecord);
            return cb_isWriteComprSizeInZip64ExtraRecord;
        }

        /// <summary>
        /// Returns the managed flag to Java.
        /// </summary>
        static bool n_IsWriteComprSizeInZip64ExtraRecord (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WriteComprSizeInZip64ExtraRecord;
        }

        static Delegate cb_setWriteComprSizeInZip64ExtraRecord_Z;

        /// <summary>
        /// Connector for the flag's setter, built once.
        /// </summary>
        static Delegate GetSetWriteComprSizeInZip64ExtraRecord_ZHandler ()
        {
            if (cb_setWriteComprSizeInZip64ExtraRecord_Z == null)
                cb_setWriteComprSizeInZip64ExtraRecord_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetWriteComprSizeInZip64ExtraRecord_Z);
            return cb_setWriteComprSizeInZip64ExtraRecord_Z;
        }

        /// <summary>
        /// Passes the Java boolean to the managed setter.
        /// </summary>
        static void n_SetWriteComprSizeInZip64ExtraRecord_Z (IntPtr jnienv, IntPtr native__this, bool writeComprSizeInZip64ExtraRecord)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.WriteComprSizeInZip64ExtraRecord = writeComprSizeInZip64ExtraRecord;
        }

        /// <summary>
        /// ID caches for this flag's getter and setter.
        /// </summary>
        static IntPtr id_isWriteComprSizeInZip64ExtraRecord;
        static IntPtr id_setWriteComprSizeInZip64ExtraRecord_Z;

        /// <summary>
        /// Boolean flag carried across under ()Z and (Z)V; this wrapper does not tie it to
        /// Zip64ExtendedInfo or to either size property.
        /// </summary>
        public virtual unsafe bool WriteComprSizeInZip64ExtraRecord
        {
            [Register ("isWriteComprSizeInZip64ExtraRecord", "()Z", "GetIsWriteComprSizeInZip64ExtraRecordHandler")]
            get
            {
                if (id_isWriteComprSizeInZip64ExtraRecord == IntPtr.Zero)
                    id_isWriteComprSizeInZip64ExtraRecord = JNIEnv.GetMethodID (class_ref, "isWriteComprSizeInZip64ExtraRecord", "()Z");

                // CallBooleanMethod converts the result to bool.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isWriteComprSizeInZip64ExtraRecord);

                // Non-virtual call for subclasses.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isWriteComprSizeInZip64ExtraRecord", "()Z"));
            }

            [Register ("setWriteComprSizeInZip64ExtraRecord", "(Z)V", "GetSetWriteComprSizeInZip64ExtraRecord_ZHandler")]
            set
            {
                if (id_setWriteComprSizeInZip64ExtraRecord_Z == IntPtr.Zero)
                    id_setWriteComprSizeInZip64ExtraRecord_Z = JNIEnv.GetMethodID (class_ref, "setWriteComprSizeInZip64ExtraRecord", "(Z)V");

                JValue* __args = stackalloc JValue [1];
                // The flag is stored as a jboolean argument.
                __args [0] = new JValue (value);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setWriteComprSizeInZip64ExtraRecord_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWriteComprSizeInZip64ExtraRecord", "(Z)V"), __args);
            }
        }

        // Zip64ExtendedInfo

        static Delegate cb_getZip64ExtendedInfo;

        /// <summary>
        /// Connector for getZip64ExtendedInfo; the result is a Java object reference, so the
        /// delegate returns IntPtr.
        /// </summary>
        static Delegate GetGetZip64ExtendedInfoHandler ()
        {
            if (cb_getZip64ExtendedInfo == null)
                cb_getZip64ExtendedInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZip64ExtendedInfo);
            return cb_getZip64ExtendedInfo;
        }

        /// <summary>
        /// Reads the managed property, possibly an override, and returns a new local reference that
        /// Java owns.
        /// </summary>
        static IntPtr n_GetZip64ExtendedInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Zip64ExtendedInfo);
        }

        static Delegate cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_;

        /// <summary>
        /// Connector for setZip64ExtendedInfo, cached once built.
        /// </summary>
        static Delegate GetSetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_Handler ()
        {
            if (cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ == null)
                cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_);
            return cb_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_;
        }

        /// <summary>
        /// Wraps both the target and the info object without taking ownership, then assigns through
        /// the managed property.
        /// </summary>
        static void n_SetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zip64ExtendedInfo)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var zip64ExtendedInfo = Java.Lang.Object.GetObject<Zip64ExtendedInfo> (native_zip64ExtendedInfo, JniHandleOwnership.DoNotTransfer);
            __this.Zip64ExtendedInfo = zip64ExtendedInfo;
        }

        /// <summary>
        /// ID caches for the Zip64 info getter and setter.
        /// </summary>
        static IntPtr id_getZip64ExtendedInfo;
        static IntPtr id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_;

        /// <summary>
        /// Zip64 extended info object held by the Java header, exchanged as a Java object reference
        /// in both directions like AesExtraDataRecord.
        /// </summary>
        public virtual unsafe Zip64ExtendedInfo Zip64ExtendedInfo
        {
            [Register ("getZip64ExtendedInfo", "()Lnet/galraren/zip4j/model/Zip64ExtendedInfo;", "GetGetZip64ExtendedInfoHandler")]
            get
            {
                if (id_getZip64ExtendedInfo == IntPtr.Zero)
                    id_getZip64ExtendedInfo = JNIEnv.GetMethodID (class_ref, "getZip64ExtendedInfo", "()Lnet/galraren/zip4j/model/Zip64ExtendedInfo;");

                // TransferLocalRef lets the wrapper release the local reference Java returned.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<Zip64ExtendedInfo> (
                        JNIEnv.CallObjectMethod (Handle, id_getZip64ExtendedInfo),
                        JniHandleOwnership.TransferLocalRef);

                // Non-virtual call for subclasses, with the same reference handling.
                return Java.Lang.Object.GetObject<Zip64ExtendedInfo> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZip64ExtendedInfo", "()Lnet/galraren/zip4j/model/Zip64ExtendedInfo;")),
                    JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setZip64ExtendedInfo", "(Lnet/galraren/zip4j/model/Zip64ExtendedInfo;)V", "GetSetZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_Handler")]
            set
            {
                if (id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ == IntPtr.Zero)
                    id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_ = JNIEnv.GetMethodID (class_ref, "setZip64ExtendedInfo", "(Lnet/galraren/zip4j/model/Zip64ExtendedInfo;)V");

                JValue* __args = stackalloc JValue [1];
                // The JValue carries the info object's Java handle.
                __args [0] = new JValue (value);

                // Virtual or non-virtual call, chosen by the runtime type as elsewhere.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setZip64ExtendedInfo_Lnet_galraren_zip4j_model_Zip64ExtendedInfo_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZip64ExtendedInfo", "(Lnet/galraren/zip4j/model/Zip64ExtendedInfo;)V"), __args);
            }
        }

        // getCrcBuff

        static Delegate cb_getCrcBuff;

        /// <summary>
        /// Connector for getCrcBuff; the result crosses as a Java byte array reference.
        /// </summary>
        static Delegate GetGetCrcBuffHandler ()
        {
            if (cb_getCrcBuff == null)
                cb_getCrcBuff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrcBuff);
            return cb_getCrcBuff;
        }

        /// <summary>
        /// JNIEnv.NewArray builds a new Java byte[] from the managed result, so later writes by the
        /// Java caller do not reach the managed array.
        /// </summary>
        static IntPtr n_GetCrcBuff (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetCrcBuff ());
        }

        /// <summary>
        /// Method ID for getCrcBuff, cached on first use.
        /// </summary>
        static IntPtr id_getCrcBuff;

        /// <summary>
        /// Each call copies the Java byte array into a new managed byte[], so writing to the
        /// returned array leaves the Java object unchanged; SetCrcBuff is the way to store new
        /// contents.
        /// </summary>
        [Register ("getCrcBuff", "()[B", "GetGetCrcBuffHandler")]
        public virtual byte[] GetCrcBuff ()
        {
            if (id_getCrcBuff == IntPtr.Zero)
                id_getCrcBuff = JNIEnv.GetMethodID (class_ref, "getCrcBuff", "()[B");

            // GetArray with typeof(byte) builds the managed copy and, under TransferLocalRef,
            // releases the Java array's local reference.
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray (
                    JNIEnv.CallObjectMethod (Handle, id_getCrcBuff),
                    JniHandleOwnership.TransferLocalRef, typeof (byte));

            // Non-virtual path for subclasses, with the same copy and release.
            return (byte[]) JNIEnv.GetArray (
                JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrcBuff", "()[B")),
                JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // getExtraField

        static Delegate cb_getExtraField;

        /// <summary>
        /// Connector for getExtraField, cached after first creation.
        /// </summary>
        static Delegate GetGetExtraFieldHandler ()
        {
            if (cb_getExtraField == null)
                cb_getExtraField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraField);
            return cb_getExtraField;
        }

        static IntPtr n_GetExtraField (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed result into a new Java byte[] for the caller.
            return JNIEnv.NewArray (__this.GetExtraField ());
        }

        /// <summary>
        /// Method ID for getExtraField, cached on first use.
        /// </summary>
        static IntPtr id_getExtraField;

        /// <summary>
        /// Returns a managed copy of the Java extra field bytes; a later change to the Java side is
        /// not seen in an array already returned.
        /// </summary>
        [Register ("getExtraField", "()[B", "GetGetExtraFieldHandler")]
        public virtual byte[] GetExtraField ()
        {
            if (id_getExtraField == IntPtr.Zero)
                id_getExtraField = JNIEnv.GetMethodID (class_ref, "getExtraField", "()[B");

            // The ()[B descriptor means a byte array return; GetArray copies it and frees the
            // local reference.
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray (
                    JNIEnv.CallObjectMethod (Handle, id_getExtraField),
                    JniHandleOwnership.TransferLocalRef, typeof (byte));

            // Non-virtual call for managed subclasses.
            return (byte[]) JNIEnv.GetArray (
                JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraField", "()[B")),
                JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // getGeneralPurposeFlag

        static Delegate cb_getGeneralPurposeFlag;

        /// <summary>
        /// Connector for getGeneralPurposeFlag, built once.
        /// </summary>
        static Delegate GetGetGeneralPurposeFlagHandler ()
        {
            if (cb_getGeneralPurposeFlag == null)
                cb_getGeneralPurposeFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeneralPurposeFlag);
            return cb_getGeneralPurposeFlag;
        }

        static IntPtr n_GetGeneralPurposeFlag (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java byte[] copied from the managed method's result.
            return JNIEnv.NewArray (__this.GetGeneralPurposeFlag ());
        }

        /// <summary>
        /// Method ID for getGeneralPurposeFlag, cached on first use.
        /// </summary>
        static IntPtr id_getGeneralPurposeFlag;

        /// <summary>
        /// Returns the flag bytes as a fresh managed copy; editing that array does not change the
        /// header until it is passed to SetGeneralPurposeFlag.
        /// </summary>
        [Register ("getGeneralPurposeFlag", "()[B", "GetGetGeneralPurposeFlagHandler")]
        public virtual byte[] GetGeneralPurposeFlag ()
        {
            if (id_getGeneralPurposeFlag == IntPtr.Zero)
                id_getGeneralPurposeFlag = JNIEnv.GetMethodID (class_ref, "getGeneralPurposeFlag", "()[B");

            // Virtual call for a plain instance, copied into managed memory.
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray (
                    JNIEnv.CallObjectMethod (Handle, id_getGeneralPurposeFlag),
                    JniHandleOwnership.TransferLocalRef, typeof (byte));

            // Non-virtual call for subclasses, copied the same way.
            return (byte[]) JNIEnv.GetArray (
                JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeneralPurposeFlag", "()[B")),
                JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // getPassword

        static Delegate cb_getPassword;

        /// <summary>
        /// Connector for getPassword; the result crosses as a Java char array reference.
        /// </summary>
        static Delegate GetGetPasswordHandler ()
        {
            if (cb_getPassword == null)
                cb_getPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassword);
            return cb_getPassword;
        }

        static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a new Java char[] from the managed method's result.
            return JNIEnv.NewArray (__this.GetPassword ());
        }

        /// <summary>
        /// Method ID for getPassword, cached on first use.
        /// </summary>
        static IntPtr id_getPassword;

        /// <summary>
        /// Returns the password characters as a managed copy. Java char and C# char are both 16-bit
        /// UTF-16 units, so the copy is element for element.
        /// </summary>
        [Register ("getPassword", "()[C", "GetGetPasswordHandler")]
        public virtual char[] GetPassword ()
        {
            if (id_getPassword == IntPtr.Zero)
                id_getPassword = JNIEnv.GetMethodID (class_ref, "getPassword", "()[C");

            // The ()[C descriptor means a char array return; typeof(char) tells GetArray which
            // element type to build.
            if (GetType () == ThresholdType)
                return (char[]) JNIEnv.GetArray (
                    JNIEnv.CallObjectMethod (Handle, id_getPassword),
                    JniHandleOwnership.TransferLocalRef, typeof (char));

            // Non-virtual call for subclasses, with the same copy.
            return (char[]) JNIEnv.GetArray (
                JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassword", "()[C")),
                JniHandleOwnership.TransferLocalRef, typeof (char));
        }

        // setCrcBuff

        static Delegate cb_setCrcBuff_arrayB;

        /// <summary>
        /// Connector for setCrcBuff, built once on first request.
        /// </summary>
        static Delegate GetSetCrcBuff_arrayBHandler ()
        {
            if (cb_setCrcBuff_arrayB == null)
                cb_setCrcBuff_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCrcBuff_arrayB);
            return cb_setCrcBuff_arrayB;
        }

        /// <summary>
        /// Java calls this with its own array: the contents are copied into a managed byte[],
        /// passed to the managed method, then copied back so edits made by an override show up in
        /// the caller's Java array.
        /// </summary>
        static void n_SetCrcBuff_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_crcBuff)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var crcBuff = (byte[]) JNIEnv.GetArray (native_crcBuff, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetCrcBuff (crcBuff);
            // A null Java array yields a null managed array, so there is nothing to copy back.
            if (crcBuff != null)
                JNIEnv.CopyArray (crcBuff, native_crcBuff);
        }

        /// <summary>
        /// Method ID for setCrcBuff, cached on first use.
        /// </summary>
        static IntPtr id_setCrcBuff_arrayB;

        /// <summary>
        /// Sends a copy of crcBuff to Java, then copies the Java array back into crcBuff, so the
        /// caller's array reflects any in-place change the Java method makes. For a 4-byte buffer,
        /// four bytes go out and the same four positions are overwritten on return.
        /// </summary>
        [Register ("setCrcBuff", "([B)V", "GetSetCrcBuff_arrayBHandler")]
        public virtual unsafe void SetCrcBuff (byte[] crcBuff)
        {
            if (id_setCrcBuff_arrayB == IntPtr.Zero)
                id_setCrcBuff_arrayB = JNIEnv.GetMethodID (class_ref, "setCrcBuff", "([B)V");

            // NewArray allocates a Java byte[] of the same length and copies the managed contents
            // into it.
            IntPtr native_crcBuff = JNIEnv.NewArray (crcBuff);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_crcBuff);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCrcBuff_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCrcBuff", "([B)V"), __args);
            } finally {
                // The copy-back and release run only for a non-null input, since a null array
                // produces no Java array; being in finally, they also run when the Java call
                // throws.
                if (crcBuff != null) {
                    JNIEnv.CopyArray (native_crcBuff, crcBuff);
                    JNIEnv.DeleteLocalRef (native_crcBuff);
                }
            }
        }

        // setExtraField

        static Delegate cb_setExtraField_arrayB;

        /// <summary>
        /// Connector for setExtraField, cached after first creation.
        /// </summary>
        static Delegate GetSetExtraField_arrayBHandler ()
        {
            if (cb_setExtraField_arrayB == null)
                cb_setExtraField_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraField_arrayB);
            return cb_setExtraField_arrayB;
        }

        /// <summary>
        /// Copies the Java array in, calls the managed method, then writes the managed contents
        /// back into the caller's array.
        /// </summary>
        static void n_SetExtraField_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_extraField)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var extraField = (byte[]) JNIEnv.GetArray (native_extraField, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetExtraField (extraField);
            // Skipped for a null array, where no managed copy exists.
            if (extraField != null)
                JNIEnv.CopyArray (extraField, native_extraField);
        }

        /// <summary>
        /// Method ID for setExtraField, cached on first use.
        /// </summary>
        static IntPtr id_setExtraField_arrayB;

        /// <summary>
        /// Passes the bytes to Java as a new Java array and afterwards overwrites extraField with
        /// that array's contents, so the argument may change if the Java method edits its input.
        /// </summary>
        [Register ("setExtraField", "([B)V", "GetSetExtraField_arrayBHandler")]
        public virtual unsafe void SetExtraField (byte[] extraField)
        {
            if (id_setExtraField_arrayB == IntPtr.Zero)
                id_setExtraField_arrayB = JNIEnv.GetMethodID (class_ref, "setExtraField", "([B)V");

            // The Java array is a local reference owned by this method until the finally block.
            IntPtr native_extraField = JNIEnv.NewArray (extraField);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_extraField);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setExtraField_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraField", "([B)V"), __args);
            } finally {
                // For a non-null input the changes are copied back and the local reference freed,
                // even when the call fails.
                if (extraField != null) {
                    JNIEnv.CopyArray (native_extraField, extraField);
                    JNIEnv.DeleteLocalRef (native_extraField);
                }
            }
        }

        // setGeneralPurposeFlag

        static Delegate cb_setGeneralPurposeFlag_arrayB;

        /// <summary>
        /// Connector for setGeneralPurposeFlag, built once.
        /// </summary>
        static Delegate GetSetGeneralPurposeFlag_arrayBHandler ()
        {
            if (cb_setGeneralPurposeFlag_arrayB == null)
                cb_setGeneralPurposeFlag_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeneralPurposeFlag_arrayB);
            return cb_setGeneralPurposeFlag_arrayB;
        }

        /// <summary>
        /// Two-way copy between the caller's Java array and a managed array around the managed
        /// call.
        /// </summary>
        static void n_SetGeneralPurposeFlag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_generalPurposeFlag)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var generalPurposeFlag = (byte[]) JNIEnv.GetArray (native_generalPurposeFlag, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetGeneralPurposeFlag (generalPurposeFlag);
            // Copy-back happens only when Java passed an actual array.
            if (generalPurposeFlag != null)
                JNIEnv.CopyArray (generalPurposeFlag, native_generalPurposeFlag);
        }

        /// <summary>
        /// Method ID for setGeneralPurposeFlag, cached on first use.
        /// </summary>
        static IntPtr id_setGeneralPurposeFlag_arrayB;

        /// <summary>
        /// Sends the flag bytes as a new Java array and copies that array back into
        /// generalPurposeFlag afterwards, keeping both sides' contents equal after the call.
        /// </summary>
        [Register ("setGeneralPurposeFlag", "([B)V", "GetSetGeneralPurposeFlag_arrayBHandler")]
        public virtual unsafe void SetGeneralPurposeFlag (byte[] generalPurposeFlag)
        {
            if (id_setGeneralPurposeFlag_arrayB == IntPtr.Zero)
                id_setGeneralPurposeFlag_arrayB = JNIEnv.GetMethodID (class_ref, "setGeneralPurposeFlag", "([B)V");

            // NewArray copies the managed bytes into a new Java byte[].
            IntPtr native_generalPurposeFlag = JNIEnv.NewArray (generalPurposeFlag);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_generalPurposeFlag);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setGeneralPurposeFlag_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeneralPurposeFlag", "([B)V"), __args);
            } finally {
                // Copy-back and release happen in finally, and only for a non-null argument.
                if (generalPurposeFlag != null) {
                    JNIEnv.CopyArray (native_generalPurposeFlag, generalPurposeFlag);
                    JNIEnv.DeleteLocalRef (native_generalPurposeFlag);
                }
            }
        }

        // setPassword

        static Delegate cb_setPassword_arrayC;

        /// <summary>
        /// Connector for setPassword, taking a Java char array under ([C)V.
        /// </summary>
        static Delegate GetSetPassword_arrayCHandler ()
        {
            if (cb_setPassword_arrayC == null)
                cb_setPassword_arrayC = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPassword_arrayC);
            return cb_setPassword_arrayC;
        }

        /// <summary>
        /// Copies the Java char array into managed memory, calls the managed method, then writes
        /// the result back into the caller's array.
        /// </summary>
        static void n_SetPassword_arrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
        {
            var __this = Java.Lang.Object.GetObject<LocalFileHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var password = (char[]) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (char));
            __this.SetPassword (password);
            // A null password array means nothing to copy back.
            if (password != null)
                JNIEnv.CopyArray (password, native_password);
        }

        /// <summary>
        /// Method ID for setPassword, cached on first use.
        /// </summary>
        static IntPtr id_setPassword_arrayC;

        /// <summary>
        /// Passes the characters to Java as a new char[], then copies that array back into
        /// password, so the managed array ends holding whatever the Java method left in it.
        /// </summary>
        [Register ("setPassword", "([C)V", "GetSetPassword_arrayCHandler")]
        public virtual unsafe void SetPassword (char[] password)
        {
            if (id_setPassword_arrayC == IntPtr.Zero)
                id_setPassword_arrayC = JNIEnv.GetMethodID (class_ref, "setPassword", "([C)V");

            // NewArray builds the Java char[] with the same length and contents as password.
            IntPtr native_password = JNIEnv.NewArray (password);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_password);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setPassword_arrayC, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPassword", "([C)V"), __args);
            } finally {
                // For a non-null password, the Java array's contents are copied back and its local
                // reference released, whether or not the call threw.
                if (password != null) {
                    JNIEnv.CopyArray (native_password, password);
                    JNIEnv.DeleteLocalRef (native_password);
                }
            }
        }
    }
}

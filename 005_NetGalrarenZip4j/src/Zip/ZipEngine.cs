/*
 * Lets C# code create the Java class net/galraren/zip4j/zip/ZipEngine around a ZipModel and call
 * its addFiles, addFolderToZip and addStreamToZip methods through JNI. Each public method works
 * the same way: it looks up the JNI method ID once and caches it, packs its managed arguments into
 * a stack JValue array, and calls the Java method. The call is virtual when the object's type is
 * exactly ZipEngine, and non-virtual against ThresholdClass when it is a managed subclass. Calls
 * from Java come in the other way: each Get…Handler named in a Register attribute builds and
 * caches a delegate to its n_ method. That n_ method turns raw JNI handles back into managed
 * objects and calls the virtual C# method, so managed overrides run. The static fields hold the
 * class reference and method IDs, filled lazily on first use and shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Java.Lang;
using Java.Text;
using Java.Util;
using Java.Interop;
using Java.IO;

namespace Net.Galraren.Zip4j.Zip
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.zip']/class[@name='ZipEngine']"
    [global::Android.Runtime.Register("net/galraren/zip4j/zip/ZipEngine", DoNotGenerateAcw = true)]
    public class ZipEngine : global::Java.Lang.Object
    {
        /// <summary>
        /// Class reference cache, IntPtr.Zero until the first read of class_ref; FindClass gets it
        /// by ref so the lookup can store the handle here for later reads.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Resolved on demand by every constructor and method below, so no setup call is needed
        /// before the first use of the class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("net/galraren/zip4j/zip/ZipEngine", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class that the non-virtual branch of each method dispatches against when the
        /// object is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each method compares this with GetType(); they are equal only when the object is exactly
        /// ZipEngine and not a subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ZipEngine); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected ZipEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached method ID of the Java constructor taking a ZipModel; it is filled only the first
        /// time an exact ZipEngine is constructed.
        /// </summary>
        static IntPtr id_ctor_Lnet_galraren_zip4j_model_ZipModel_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.galraren.zip4j.zip']/class[@name='ZipEngine']/constructor[@name='ZipEngine' and count(parameter)=1 and parameter[1][@type='net.galraren.zip4j.model.ZipModel']]"
        [Register (".ctor", "(Lnet/galraren/zip4j/model/ZipModel;)V", "")]
        public unsafe ZipEngine (global::Net.Galraren.Zip4j.Model.ZipModel zipModel)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this instance, so
            // creating a second Java object here would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A single argument, the zipModel, matching the one-parameter constructor
                // signature used in both paths below.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (zipModel);
                // A managed subclass must get a Java object of its own runtime type, so creation
                // goes by GetType() and signature instead of the cached base-class constructor ID.
                if (GetType () != typeof (ZipEngine)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/galraren/zip4j/model/ZipModel;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    // Creation is split in two: the handle is set on this object first, then the
                    // Java constructor runs with the same arguments, so the wrapper already owns
                    // the object while Java constructor code executes.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/galraren/zip4j/model/ZipModel;)V", __args);
                    // Returning here keeps the exact-type path below from creating a second
                    // object.
                    return;
                }

                // Looked up once; every later exact ZipEngine construction reuses the stored ID.
                if (id_ctor_Lnet_galraren_zip4j_model_ZipModel_ == IntPtr.Zero)
                    id_ctor_Lnet_galraren_zip4j_model_ZipModel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/galraren/zip4j/model/ZipModel;)V");
                // TransferLocalRef hands the new local reference to this object, so the caller
                // does not release it.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_galraren_zip4j_model_ZipModel_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_galraren_zip4j_model_ZipModel_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for calls from Java into addFiles; null until the first handler request.
        /// </summary>
        static Delegate cb_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        /// <summary>
        /// Cached JNI method ID for addFiles; IntPtr.Zero until AddFiles is first called on any
        /// instance.
        /// </summary>
        static IntPtr id_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on AddFiles; after the first call it
        /// returns the same delegate each time, so the wrapper is built once.
        /// </summary>
        static Delegate GetAddFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
        {
            if (cb_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
                cb_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
            return cb_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        }

        /// <summary>
        /// Entry point when Java calls addFiles on an object backed by a managed instance; every
        /// conversion uses DoNotTransfer because the handles still belong to the Java caller.
        /// </summary>
        static void n_AddFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fileList, IntPtr native_parameters, IntPtr native_progressMonitor, bool runInThread)
        {
            ZipEngine __this = global::Java.Lang.Object.GetObject<ZipEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java ArrayList is wrapped as a System.Collections.IList, so managed overrides
            // see a list view of it.
            global::System.Collections.IList fileList = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_fileList, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.ZipParameters parameters = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipParameters> (native_parameters, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual C# method, so a managed override of AddFiles handles the
            // Java-side call.
            __this.AddFiles (fileList, parameters, progressMonitor, runInThread);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.zip']/class[@name='ZipEngine']/method[@name='addFiles' and count(parameter)=4 and parameter[1][@type='java.util.ArrayList&lt;?&gt;'] and parameter[2][@type='net.galraren.zip4j.model.ZipParameters'] and parameter[3][@type='net.galraren.zip4j.progress.ProgressMonitor'] and parameter[4][@type='boolean']]"
        [Register ("addFiles", "(Ljava/util/ArrayList;Lnet/galraren/zip4j/model/ZipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetAddFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
        public virtual unsafe void AddFiles (global::System.Collections.IList fileList, global::Net.Galraren.Zip4j.Model.ZipParameters parameters, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor, bool runInThread)
        {
            // Lazy lookup shared by all instances; the exact-type branch below uses this cached
            // ID.
            if (id_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
                id_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "addFiles", "(Ljava/util/ArrayList;Lnet/galraren/zip4j/model/ZipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
            // Converting the managed list yields a new local Java list reference, which the
            // finally block deletes even when the Java call throws.
            IntPtr native_fileList = global::Android.Runtime.JavaList.ToLocalJniHandle (fileList);
            try {
                // Argument order must follow the JNI signature: list, parameters, progress
                // monitor, then the boolean runInThread.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_fileList);
                __args [1] = new JValue (parameters);
                __args [2] = new JValue (progressMonitor);
                __args [3] = new JValue (runInThread);
                // For example, an exact ZipEngine calls addFiles virtually. A subclass calls
                // ZipEngine's own addFiles non-virtually, so a C# override that calls
                // base.AddFiles does not dispatch back into itself through Java.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_addFiles_Ljava_util_ArrayList_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFiles", "(Ljava/util/ArrayList;Lnet/galraren/zip4j/model/ZipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
            } finally {
                // Releases the temporary list reference created above; the Java method has
                // returned by this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileList);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls into addFolderToZip; filled by the handler below on first
        /// request.
        /// </summary>
        static Delegate cb_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        /// <summary>
        /// Method ID cache for addFolderToZip; IntPtr.Zero until the first managed call.
        /// </summary>
        static IntPtr id_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute on AddFolderToZip; it builds the delegate once
        /// and then returns the cached one.
        /// </summary>
        static Delegate GetAddFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler ()
        {
            if (cb_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == null)
                cb_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z);
            return cb_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z;
        }

        /// <summary>
        /// Receives Java calls to addFolderToZip and turns each handle into its managed wrapper
        /// without taking ownership, then calls the virtual method.
        /// </summary>
        static void n_AddFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_parameters, IntPtr native_progressMonitor, bool runInThread)
        {
            ZipEngine __this = global::Java.Lang.Object.GetObject<ZipEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                            global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.ZipParameters parameters = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipParameters> (native_parameters, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Progress.ProgressMonitor> (native_progressMonitor, JniHandleOwnership.DoNotTransfer);
            __this.AddFolderToZip (file, parameters, progressMonitor, runInThread);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.zip']/class[@name='ZipEngine']/method[@name='addFolderToZip' and count(parameter)=4 and parameter[1][@type='java.io.File'] and parameter[2][@type='net.galraren.zip4j.model.ZipParameters'] and parameter[3][@type='net.galraren.zip4j.progress.ProgressMonitor'] and parameter[4][@type='boolean']]"
        [Register ("addFolderToZip", "(Ljava/io/File;Lnet/galraren/zip4j/model/ZipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V", "GetAddFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_ZHandler")]
        public virtual unsafe void AddFolderToZip (global::Java.IO.File file, global::Net.Galraren.Zip4j.Model.ZipParameters parameters, global::Net.Galraren.Zip4j.Progress.ProgressMonitor progressMonitor, bool runInThread)
        {
            // Looked up once per process and reused for every exact-type call.
            if (id_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z == IntPtr.Zero)
                id_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z = JNIEnv.GetMethodID (class_ref, "addFolderToZip", "(Ljava/io/File;Lnet/galraren/zip4j/model/ZipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V");
            // The File is already a Java object and goes straight into a JValue, so no temporary
            // reference is made and the finally block has nothing to release.
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (file);
                __args [1] = new JValue (parameters);
                __args [2] = new JValue (progressMonitor);
                __args [3] = new JValue (runInThread);
                // Same dispatch rule as AddFiles: virtual for an exact ZipEngine, non-virtual
                // against ThresholdClass for a subclass.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_addFolderToZip_Ljava_io_File_Lnet_galraren_zip4j_model_ZipParameters_Lnet_galraren_zip4j_progress_ProgressMonitor_Z, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFolderToZip", "(Ljava/io/File;Lnet/galraren/zip4j/model/ZipParameters;Lnet/galraren/zip4j/progress/ProgressMonitor;Z)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for Java calls into addStreamToZip.
        /// </summary>
        static Delegate cb_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_;
        /// <summary>
        /// Method ID cache for addStreamToZip, shared by all instances.
        /// </summary>
        static IntPtr id_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Register attribute on AddStreamToZip; it creates the delegate only
        /// when the cache is null.
        /// </summary>
        static Delegate GetAddStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_Handler ()
        {
            if (cb_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_ == null)
                cb_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_);
            return cb_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_;
        }

        /// <summary>
        /// Receives Java calls to addStreamToZip; the Java InputStream is wrapped as a
        /// System.IO.Stream so a managed override can read it.
        /// </summary>
        static void n_AddStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream, IntPtr native_parameters)
        {
            ZipEngine __this = global::Java.Lang.Object.GetObject<ZipEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
            global::Net.Galraren.Zip4j.Model.ZipParameters parameters = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.Model.ZipParameters> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.AddStreamToZip (inputStream, parameters);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.zip']/class[@name='ZipEngine']/method[@name='addStreamToZip' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='net.galraren.zip4j.model.ZipParameters']]"
        [Register ("addStreamToZip", "(Ljava/io/InputStream;Lnet/galraren/zip4j/model/ZipParameters;)V", "GetAddStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_Handler")]
        public virtual unsafe void AddStreamToZip (global::System.IO.Stream inputStream, global::Net.Galraren.Zip4j.Model.ZipParameters parameters)
        {
            // Lazy lookup; after the first call the stored ID is reused.
            if (id_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_ == IntPtr.Zero)
                id_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_ = JNIEnv.GetMethodID (class_ref, "addStreamToZip", "(Ljava/io/InputStream;Lnet/galraren/zip4j/model/ZipParameters;)V");
            // The managed Stream is adapted into a new local Java InputStream reference, which the
            // finally block deletes after the call.
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JValue* __args = stackalloc JValue [2];
                // Order matches the signature: input stream first, then the ZipParameters.
                __args [0] = new JValue (native_inputStream);
                __args [1] = new JValue (parameters);
                // Exact ZipEngine dispatches virtually; a subclass calls ZipEngine's own
                // addStreamToZip so a base call from an override does not loop.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_addStreamToZip_Ljava_io_InputStream_Lnet_galraren_zip4j_model_ZipParameters_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStreamToZip", "(Ljava/io/InputStream;Lnet/galraren/zip4j/model/ZipParameters;)V"), __args);
            } finally {
                // Runs whether or not the Java call throws, so the adapted stream reference is
                // always released.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
            }
        }
    }
}

/*
 * Wraps the Java class net.galraren.zip4j.io.SplitOutputStream, a java.io.OutputStream, so managed
 * code can construct it from a File or a path string, optionally with a long split length, and
 * reach its getters, seek and write through JNI. Each member caches its Java method ID in a static
 * field on first use. It then makes a virtual JNI call when the object is exactly this type and a
 * non-virtual one for managed subclasses. For each member a lazily built callback delegate lets
 * Java call a managed override, reached through the n_ methods, which look up the managed peer of
 * the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Galraren.Zip4j.IO {
	[global::Android.Runtime.Register ("net/galraren/zip4j/io/SplitOutputStream", DoNotGenerateAcw=true)]
	public class SplitOutputStream : global::Java.IO.OutputStream {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the class once and keeps the reference in java_class_handle for every
		/// later access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/io/SplitOutputStream", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the members below which Java class to call
		/// non-virtually when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SplitOutputStream); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java SplitOutputStream; transfer decides whether this
		/// wrapper owns javaReference.
		/// </summary>
		protected SplitOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_File_;
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe SplitOutputStream (global::Java.IO.File file) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java already created the object and is attaching this peer, so
			// building another instance would leave two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (file);
				// Managed subclasses are created through their own type so that Java instantiates
				// the subclass's peer class, not the base class.
				if (GetType () != typeof (SplitOutputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
					return;
				}

				// The constructor ID is cached in the static field; the descriptor must match the
				// Java constructor exactly or the lookup fails.
				if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
					id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
				// TransferLocalRef hands the allocated object's local reference to SetHandle, then
				// FinishCreateInstance runs the Java constructor with the file.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_io_File_J;
		[Register (".ctor", "(Ljava/io/File;J)V", "")]
		public unsafe SplitOutputStream (global::Java.IO.File file, long splitLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// splitLength goes in as a 64-bit JValue, matching the J (long) slot of the
				// (Ljava/io/File;J)V descriptor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (file);
				__args [1] = new JValue (splitLength);
				if (GetType () != typeof (SplitOutputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;J)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;J)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_File_J == IntPtr.Zero)
					id_ctor_Ljava_io_File_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;J)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_J, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_J, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SplitOutputStream (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is created before the try, so the finally below frees it on every
			// exit, including the early return for subclasses and any exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				if (GetType () != typeof (SplitOutputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Freeing the local reference here keeps repeated constructions from piling up
				// entries in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_J;
		[Register (".ctor", "(Ljava/lang/String;J)V", "")]
		public unsafe SplitOutputStream (string name, long splitLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same as the single-string constructor, with splitLength as a second, long argument;
			// the string is again freed in the finally whatever path is taken.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (splitLength);
				if (GetType () != typeof (SplitOutputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;J)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;J)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_J == IntPtr.Zero)
					id_ctor_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;J)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_J, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_getCurrSplitFileCounter;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once on first request; Java finds this method by the handler name
		/// in the Register attribute of CurrSplitFileCounter.
		/// </summary>
		static Delegate GetGetCurrSplitFileCounterHandler ()
		{
			if (cb_getCurrSplitFileCounter == null)
				cb_getCurrSplitFileCounter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrSplitFileCounter);
			return cb_getCurrSplitFileCounter;
		}

		/// <summary>
		/// Returns the property through the virtual getter, so a managed override of
		/// CurrSplitFileCounter is the value Java sees.
		/// </summary>
		static int n_GetCurrSplitFileCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrSplitFileCounter;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrSplitFileCounter;
		/// <summary>
		/// No value is stored on the managed side; every read makes a JNI call, so a loop reading
		/// it pays that cost each time.
		/// </summary>
		public virtual unsafe int CurrSplitFileCounter {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='getCurrSplitFileCounter' and count(parameter)=0]"
			[Register ("getCurrSplitFileCounter", "()I", "GetGetCurrSplitFileCounterHandler")]
			get {
				if (id_getCurrSplitFileCounter == IntPtr.Zero)
					id_getCurrSplitFileCounter = JNIEnv.GetMethodID (class_ref, "getCurrSplitFileCounter", "()I");
				try {

					// The subclass branch looks up the method ID on ThresholdClass on every read
					// instead of using the cached id_getCurrSplitFileCounter.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCurrSplitFileCounter);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrSplitFileCounter", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getFilePointer;
#pragma warning disable 0169
		static Delegate GetGetFilePointerHandler ()
		{
			if (cb_getFilePointer == null)
				cb_getFilePointer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFilePointer);
			return cb_getFilePointer;
		}

		static long n_GetFilePointer (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FilePointer;
		}
#pragma warning restore 0169

		static IntPtr id_getFilePointer;
		/// <summary>
		/// Read through the ()J descriptor as a 64-bit long, so positions beyond the int range
		/// arrive intact.
		/// </summary>
		public virtual unsafe long FilePointer {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='getFilePointer' and count(parameter)=0]"
			[Register ("getFilePointer", "()J", "GetGetFilePointerHandler")]
			get {
				// The ID is fetched against class_ref; a missing getFilePointer with exactly the
				// ()J signature makes this lookup fail before any call.
				if (id_getFilePointer == IntPtr.Zero)
					id_getFilePointer = JNIEnv.GetMethodID (class_ref, "getFilePointer", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getFilePointer);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilePointer", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_isSplitZipFile;
#pragma warning disable 0169
		static Delegate GetIsSplitZipFileHandler ()
		{
			if (cb_isSplitZipFile == null)
				cb_isSplitZipFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSplitZipFile);
			return cb_isSplitZipFile;
		}

		static bool n_IsSplitZipFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSplitZipFile;
		}
#pragma warning restore 0169

		static IntPtr id_isSplitZipFile;
		/// <summary>
		/// The Z in the ()Z descriptor carries a Java boolean that JNIEnv returns as a C# bool.
		/// </summary>
		public virtual unsafe bool IsSplitZipFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='isSplitZipFile' and count(parameter)=0]"
			[Register ("isSplitZipFile", "()Z", "GetIsSplitZipFileHandler")]
			get {
				if (id_isSplitZipFile == IntPtr.Zero)
					id_isSplitZipFile = JNIEnv.GetMethodID (class_ref, "isSplitZipFile", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSplitZipFile);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSplitZipFile", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getSplitLength;
#pragma warning disable 0169
		static Delegate GetGetSplitLengthHandler ()
		{
			if (cb_getSplitLength == null)
				cb_getSplitLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSplitLength);
			return cb_getSplitLength;
		}

		static long n_GetSplitLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SplitLength;
		}
#pragma warning restore 0169

		static IntPtr id_getSplitLength;
		/// <summary>
		/// Reads back whatever the Java object holds, not a managed copy of the splitLength given
		/// to a constructor.
		/// </summary>
		public virtual unsafe long SplitLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='getSplitLength' and count(parameter)=0]"
			[Register ("getSplitLength", "()J", "GetGetSplitLengthHandler")]
			get {
				if (id_getSplitLength == IntPtr.Zero)
					id_getSplitLength = JNIEnv.GetMethodID (class_ref, "getSplitLength", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getSplitLength);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSplitLength", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_checkBuffSizeAndStartNextSplitFile_I;
#pragma warning disable 0169
		static Delegate GetCheckBuffSizeAndStartNextSplitFile_IHandler ()
		{
			if (cb_checkBuffSizeAndStartNextSplitFile_I == null)
				cb_checkBuffSizeAndStartNextSplitFile_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CheckBuffSizeAndStartNextSplitFile_I);
			return cb_checkBuffSizeAndStartNextSplitFile_I;
		}

		/// <summary>
		/// bufferSize reaches the virtual method unchanged, so a managed override sees exactly the
		/// int Java passed.
		/// </summary>
		static bool n_CheckBuffSizeAndStartNextSplitFile_I (IntPtr jnienv, IntPtr native__this, int bufferSize)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckBuffSizeAndStartNextSplitFile (bufferSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// The boolean from the Java method is returned as is; this wrapper does not check
		/// bufferSize, so zero or negative values reach Java unchanged.
		/// </summary>
		static IntPtr id_checkBuffSizeAndStartNextSplitFile_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='checkBuffSizeAndStartNextSplitFile' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkBuffSizeAndStartNextSplitFile", "(I)Z", "GetCheckBuffSizeAndStartNextSplitFile_IHandler")]
		public virtual unsafe bool CheckBuffSizeAndStartNextSplitFile (int bufferSize)
		{
			if (id_checkBuffSizeAndStartNextSplitFile_I == IntPtr.Zero)
				id_checkBuffSizeAndStartNextSplitFile_I = JNIEnv.GetMethodID (class_ref, "checkBuffSizeAndStartNextSplitFile", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bufferSize);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_checkBuffSizeAndStartNextSplitFile_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkBuffSizeAndStartNextSplitFile", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_isBuffSizeFitForCurrSplitFile_I;
#pragma warning disable 0169
		static Delegate GetIsBuffSizeFitForCurrSplitFile_IHandler ()
		{
			if (cb_isBuffSizeFitForCurrSplitFile_I == null)
				cb_isBuffSizeFitForCurrSplitFile_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsBuffSizeFitForCurrSplitFile_I);
			return cb_isBuffSizeFitForCurrSplitFile_I;
		}

		static bool n_IsBuffSizeFitForCurrSplitFile_I (IntPtr jnienv, IntPtr native__this, int bufferSize)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBuffSizeFitForCurrSplitFile (bufferSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as CheckBuffSizeAndStartNextSplitFile, one int in and a boolean out, but it
		/// maps to a separate Java method with its own cached ID and callback.
		/// </summary>
		static IntPtr id_isBuffSizeFitForCurrSplitFile_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='isBuffSizeFitForCurrSplitFile' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isBuffSizeFitForCurrSplitFile", "(I)Z", "GetIsBuffSizeFitForCurrSplitFile_IHandler")]
		public virtual unsafe bool IsBuffSizeFitForCurrSplitFile (int bufferSize)
		{
			if (id_isBuffSizeFitForCurrSplitFile_I == IntPtr.Zero)
				id_isBuffSizeFitForCurrSplitFile_I = JNIEnv.GetMethodID (class_ref, "isBuffSizeFitForCurrSplitFile", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bufferSize);
				// If a managed subclass overrides this and calls base, the non-virtual branch runs
				// the Java implementation; a virtual call would go back through
				// n_IsBuffSizeFitForCurrSplitFile_I into the override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isBuffSizeFitForCurrSplitFile_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBuffSizeFitForCurrSplitFile", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_seek_J;
#pragma warning disable 0169
		static Delegate GetSeek_JHandler ()
		{
			if (cb_seek_J == null)
				cb_seek_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Seek_J);
			return cb_seek_J;
		}

		/// <summary>
		/// pos arrives from Java as a 64-bit value and is handed unchanged to Seek or its managed
		/// override.
		/// </summary>
		static void n_Seek_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seek (pos);
		}
#pragma warning restore 0169

		static IntPtr id_seek_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seek", "(J)V", "GetSeek_JHandler")]
		public virtual unsafe void Seek (long pos)
		{
			// Seek returns nothing, so a failure on the Java side can reach the caller only as an
			// exception.
			if (id_seek_J == IntPtr.Zero)
				id_seek_J = JNIEnv.GetMethodID (class_ref, "seek", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (pos);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_seek_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seek", "(J)V"), __args);
			} finally {
			}
		}

		static Delegate cb_write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
			return cb_write_I;
		}

		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int b)
		{
			global::Net.Galraren.Zip4j.IO.SplitOutputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.SplitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Write (b);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the single-byte Write of Java.IO.OutputStream, so code holding this object as
		/// a plain OutputStream still reaches this class's write(int); by the OutputStream contract
		/// only the low 8 bits of b count, so 0x1FF writes 0xFF.
		/// </summary>
		static IntPtr id_write_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.galraren.zip4j.io']/class[@name='SplitOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int b)
		{
			if (id_write_I == IntPtr.Zero)
				id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I)V"), __args);
			} finally {
			}
		}

	}
}

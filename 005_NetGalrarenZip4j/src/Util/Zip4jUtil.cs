/*
 * Forwards calls from C# to the static helpers of the Java class net/galraren/zip4j/util/Zip4jUtil
 * over JNI; the helpers' own logic runs on the Java side, not here. Each wrapper takes the same
 * path: look up the Java method ID on first use and cache it, turn managed arguments into JNI
 * values, call the static method on the class reference, then turn the returned handle into a
 * managed string, array, list or wrapper object. Strings, byte arrays and lists passed in become
 * temporary local references, which each wrapper deletes in a finally block. Java object arguments
 * are passed by their existing handle. The only shared state is the cached class reference and the
 * method IDs, and all of it is static.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Net.Galraren.Zip4j.Model;

namespace Net.Galraren.Zip4j.Util
{
	/// <summary>
	/// The Register attribute ties this type to the Java class name. DoNotGenerateAcw stops a Java
	/// callable wrapper being produced, because the Java class already exists and this type only
	/// binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("net/galraren/zip4j/util/Zip4jUtil", DoNotGenerateAcw = true)]
	public class Zip4jUtil : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. class_ref passes it by
		/// ref, so the lookup happens only while the field is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID below is looked up the first time its wrapper runs and reused after that.
		/// There is one field per JNI signature, because JNI identifies a method by name plus
		/// descriptor. So overloads such as checkFileExists(File) and checkFileExists(String) each
		/// need their own ID.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_isWindows;
		static IntPtr id_checkArrayListTypes;
		static IntPtr id_checkFileExists_File;
		static IntPtr id_checkFileExists_String;
		static IntPtr id_checkFileReadAccess;
		static IntPtr id_checkFileWriteAccess;
		static IntPtr id_checkOutputFolder;
		static IntPtr id_convertCharset;
		static IntPtr id_decodeFileName;
		static IntPtr id_detectCharSet;
		static IntPtr id_dosToJavaTme;
		static IntPtr id_getAbsoluteFilePath;
		static IntPtr id_getAllHeaderSignatures;
		static IntPtr id_getCp850EncodedString;
		static IntPtr id_getEncodedStringLength_String;
		static IntPtr id_getEncodedStringLength_String_String;
		static IntPtr id_getFileHeader;
		static IntPtr id_getFileHeaderWithExactMatch;
		static IntPtr id_getFileLengh_File;
		static IntPtr id_getFileLengh_String;
		static IntPtr id_getFileNameFromFilePath;
		static IntPtr id_getFilesInDirectoryRec;
		static IntPtr id_getIndexOfFileHeader;
		static IntPtr id_getLastModifiedFileTime;
		static IntPtr id_getRelativeFileName;
		static IntPtr id_getSplitZipFiles;
		static IntPtr id_getZipFileNameWithoutExt;
		static IntPtr id_isStringNotNullAndNotEmpty;
		static IntPtr id_isSupportedCharset;
		static IntPtr id_javaToDosTime;
		static IntPtr id_setFileArchive;
		static IntPtr id_setFileHidden;
		static IntPtr id_setFileReadOnly;
		static IntPtr id_setFileSystemMode;

		/// <summary>
		/// Every static call below goes through this property, so the first call of any wrapper
		/// triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref => JNIEnv.FindClass ("net/galraren/zip4j/util/Zip4jUtil", ref java_class_handle);

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for. This lets the base tell an instance of this exact
		/// type apart from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => typeof (Zip4jUtil);

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected Zip4jUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor; the descriptor "()V" means no parameters and a
		/// void return.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Zip4jUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base has already attached a Java object, so creating
			// another here would give this instance a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so its constructor is resolved from
			// GetType rather than from this class's cached constructor ID.
			if (GetType () != typeof (Zip4jUtil)) {
				// Creation is split into two steps: StartCreateInstance allocates the object and
				// FinishCreateInstance runs the constructor. The handle is stored between them, so
				// the managed peer holds it before the Java constructor body runs.
				// TransferLocalRef hands the local reference over to this wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// For the exact type, the Java constructor ID is cached in the same way as the method
			// IDs.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// A read-only static property backed by the Java static method isWindows, with descriptor
		/// "()Z" (no arguments, boolean result). Only the method ID is cached, so each read makes a
		/// fresh JNI call.
		/// </summary>
		public static bool IsWindows {
			[global::Android.Runtime.Register ("isWindows", "()Z", "GetIsWindowsHandler")]
			get {
				if (id_isWindows == IntPtr.Zero)
					id_isWindows = JNIEnv.GetStaticMethodID (class_ref, "isWindows", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isWindows);
			}
		}

		/// <summary>
		/// Descriptor "(Ljava/util/ArrayList;I)Z" means a java.util.ArrayList and a Java int go in
		/// and a boolean comes out. The JValue slots below must follow that order.
		/// </summary>
		[global::Android.Runtime.Register ("checkArrayListTypes", "(Ljava/util/ArrayList;I)Z", "")]
		public static unsafe bool CheckArrayListTypes (IList sourceList, int type)
		{
			if (id_checkArrayListTypes == IntPtr.Zero)
				id_checkArrayListTypes = JNIEnv.GetStaticMethodID (class_ref, "checkArrayListTypes", "(Ljava/util/ArrayList;I)Z");
			// Converts the managed list into a local reference to a Java list so it can be passed
			// as the ArrayList argument. This method owns that reference and releases it in
			// finally.
			IntPtr nativeList = JavaList.ToLocalJniHandle (sourceList);
			try {
				// stackalloc keeps the argument block on the stack, which is why the method is
				// unsafe. Its length, 2, matches the parameter count in the descriptor.
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (nativeList);
				args [1] = new JValue (type);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkArrayListTypes, args);
			} finally {
				// This runs even when the Java call throws, so local references do not pile up in
				// the current JNI frame when calls fail repeatedly.
				JNIEnv.DeleteLocalRef (nativeList);
			}
		}

		/// <summary>
		/// This overload takes a java.io.File. The wrapper passes the file by its existing handle,
		/// so there is no local reference to release and no try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("checkFileExists", "(Ljava/io/File;)Z", "")]
		public static unsafe bool CheckFileExists (File file)
		{
			if (id_checkFileExists_File == IntPtr.Zero)
				id_checkFileExists_File = JNIEnv.GetStaticMethodID (class_ref, "checkFileExists", "(Ljava/io/File;)Z");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (file);
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkFileExists_File, args);
		}

		/// <summary>
		/// The string overload has to create a Java copy of path first, so a local reference is
		/// made before the call and freed after it.
		/// </summary>
		[global::Android.Runtime.Register ("checkFileExists", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckFileExists (string path)
		{
			if (id_checkFileExists_String == IntPtr.Zero)
				id_checkFileExists_String = JNIEnv.GetStaticMethodID (class_ref, "checkFileExists", "(Ljava/lang/String;)Z");
			IntPtr nativePath = JNIEnv.NewString (path);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativePath);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkFileExists_String, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativePath);
			}
		}

		/// <summary>
		/// Same string-in, boolean-out pattern as CheckFileExists(string), bound to descriptor
		/// "(Ljava/lang/String;)Z" on checkFileReadAccess.
		/// </summary>
		[global::Android.Runtime.Register ("checkFileReadAccess", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckFileReadAccess (string path)
		{
			if (id_checkFileReadAccess == IntPtr.Zero)
				id_checkFileReadAccess = JNIEnv.GetStaticMethodID (class_ref, "checkFileReadAccess", "(Ljava/lang/String;)Z");
			IntPtr nativePath = JNIEnv.NewString (path);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativePath);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkFileReadAccess, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativePath);
			}
		}

		[global::Android.Runtime.Register ("checkFileWriteAccess", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckFileWriteAccess (string path)
		{
			if (id_checkFileWriteAccess == IntPtr.Zero)
				id_checkFileWriteAccess = JNIEnv.GetStaticMethodID (class_ref, "checkFileWriteAccess", "(Ljava/lang/String;)Z");
			IntPtr nativePath = JNIEnv.NewString (path);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativePath);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkFileWriteAccess, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativePath);
			}
		}

		/// <summary>
		/// Same pattern again, bound to checkOutputFolder; the boolean comes straight from the Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("checkOutputFolder", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckOutputFolder (string path)
		{
			if (id_checkOutputFolder == IntPtr.Zero)
				id_checkOutputFolder = JNIEnv.GetStaticMethodID (class_ref, "checkOutputFolder", "(Ljava/lang/String;)Z");
			IntPtr nativePath = JNIEnv.NewString (path);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativePath);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkOutputFolder, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativePath);
			}
		}

		/// <summary>
		/// Descriptor "(Ljava/lang/String;)[B" means a string goes in and a Java byte array comes
		/// out.
		/// </summary>
		[global::Android.Runtime.Register ("convertCharset", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte [] ConvertCharset (string str)
		{
			if (id_convertCharset == IntPtr.Zero)
				id_convertCharset = JNIEnv.GetStaticMethodID (class_ref, "convertCharset", "(Ljava/lang/String;)[B");
			IntPtr nativeStr = JNIEnv.NewString (str);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeStr);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_convertCharset, args);
				// GetArray copies the Java byte array into a new managed byte[] and, because of
				// TransferLocalRef, releases the returned reference. The input string is freed
				// separately in finally.
				return (byte []) JNIEnv.GetArray (result, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (nativeStr);
			}
		}

		/// <summary>
		/// Descriptor "([BZ)Ljava/lang/String;" means a byte array and a boolean go in and a string
		/// comes out.
		/// </summary>
		[global::Android.Runtime.Register ("decodeFileName", "([BZ)Ljava/lang/String;", "")]
		public static unsafe string DecodeFileName (byte [] data, bool isUTF8)
		{
			if (id_decodeFileName == IntPtr.Zero)
				id_decodeFileName = JNIEnv.GetStaticMethodID (class_ref, "decodeFileName", "([BZ)Ljava/lang/String;");
			// NewArray copies the managed bytes into a new Java byte array, and that Java array is
			// what gets passed.
			IntPtr nativeData = JNIEnv.NewArray (data);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (nativeData);
				args [1] = new JValue (isUTF8);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_decodeFileName, args);
				// GetString copies the returned Java string into a managed string and releases the
				// result reference it takes over.
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The callee may have changed the Java array, so its contents are copied back into
				// data before the local reference is dropped. Both the copy-back and the delete
				// are skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (nativeData, data);
					JNIEnv.DeleteLocalRef (nativeData);
				}
			}
		}

		/// <summary>
		/// String in, string out. Two references are involved: the argument is freed in finally and
		/// the result is released by GetString.
		/// </summary>
		[global::Android.Runtime.Register ("detectCharSet", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string DetectCharSet (string str)
		{
			if (id_detectCharSet == IntPtr.Zero)
				id_detectCharSet = JNIEnv.GetStaticMethodID (class_ref, "detectCharSet", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr nativeStr = JNIEnv.NewString (str);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeStr);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_detectCharSet, args);
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStr);
			}
		}

		/// <summary>
		/// Descriptor "(I)J" means the 32-bit int goes in as a JNI int and a 64-bit Java long comes
		/// back as a C# long with no conversion. The name must match the Java spelling exactly for
		/// GetStaticMethodID to find it.
		/// </summary>
		[global::Android.Runtime.Register ("dosToJavaTme", "(I)J", "")]
		public static unsafe long DosToJavaTme (int dosTime)
		{
			if (id_dosToJavaTme == IntPtr.Zero)
				id_dosToJavaTme = JNIEnv.GetStaticMethodID (class_ref, "dosToJavaTme", "(I)J");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (dosTime);
			return JNIEnv.CallStaticLongMethod (class_ref, id_dosToJavaTme, args);
		}

		[global::Android.Runtime.Register ("getAbsoluteFilePath", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetAbsoluteFilePath (string filePath)
		{
			if (id_getAbsoluteFilePath == IntPtr.Zero)
				id_getAbsoluteFilePath = JNIEnv.GetStaticMethodID (class_ref, "getAbsoluteFilePath", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr nativePath = JNIEnv.NewString (filePath);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativePath);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getAbsoluteFilePath, args);
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativePath);
			}
		}

		/// <summary>
		/// Descriptor "()[J" means no arguments and a Java long array result, so no argument block
		/// is built and the call uses the overload without args.
		/// </summary>
		[global::Android.Runtime.Register ("getAllHeaderSignatures", "()[J", "")]
		public static long [] GetAllHeaderSignatures ()
		{
			if (id_getAllHeaderSignatures == IntPtr.Zero)
				id_getAllHeaderSignatures = JNIEnv.GetStaticMethodID (class_ref, "getAllHeaderSignatures", "()[J");
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getAllHeaderSignatures);
			// Copies the Java long[] into a new managed long[] and releases the returned
			// reference.
			return (long []) JNIEnv.GetArray (result, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Same byte-array handling as DecodeFileName, with one argument: after the call, the Java
		/// copy of data is written back into data and then freed.
		/// </summary>
		[global::Android.Runtime.Register ("getCp850EncodedString", "([B)Ljava/lang/String;", "")]
		public static unsafe string GetCp850EncodedString (byte [] data)
		{
			if (id_getCp850EncodedString == IntPtr.Zero)
				id_getCp850EncodedString = JNIEnv.GetStaticMethodID (class_ref, "getCp850EncodedString", "([B)Ljava/lang/String;");
			IntPtr nativeData = JNIEnv.NewArray (data);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeData);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getCp850EncodedString, args);
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (nativeData, data);
					JNIEnv.DeleteLocalRef (nativeData);
				}
			}
		}

		/// <summary>
		/// One-string overload with descriptor "(Ljava/lang/String;)I"; the int result is returned
		/// as is.
		/// </summary>
		[global::Android.Runtime.Register ("getEncodedStringLength", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetEncodedStringLength (string str)
		{
			if (id_getEncodedStringLength_String == IntPtr.Zero)
				id_getEncodedStringLength_String = JNIEnv.GetStaticMethodID (class_ref, "getEncodedStringLength", "(Ljava/lang/String;)I");
			IntPtr nativeStr = JNIEnv.NewString (str);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeStr);
				return JNIEnv.CallStaticIntMethod (class_ref, id_getEncodedStringLength_String, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStr);
			}
		}

		/// <summary>
		/// The two-string overload has its own cached ID. Both Java strings are created before the
		/// try and both are deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("getEncodedStringLength", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int GetEncodedStringLength (string str, string charset)
		{
			if (id_getEncodedStringLength_String_String == IntPtr.Zero)
				id_getEncodedStringLength_String_String = JNIEnv.GetStaticMethodID (class_ref, "getEncodedStringLength", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr nativeStr = JNIEnv.NewString (str);
			IntPtr nativeCharset = JNIEnv.NewString (charset);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (nativeStr);
				args [1] = new JValue (nativeCharset);
				return JNIEnv.CallStaticIntMethod (class_ref, id_getEncodedStringLength_String_String, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStr);
				JNIEnv.DeleteLocalRef (nativeCharset);
			}
		}

		/// <summary>
		/// The descriptor takes a ZipModel and a String and returns a FileHeader. The ZipModel goes
		/// by its handle, so only fileName needs a local reference.
		/// </summary>
		[global::Android.Runtime.Register ("getFileHeader", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;)Lnet/galraren/zip4j/model/FileHeader;", "")]
		public static unsafe FileHeader GetFileHeader (ZipModel zipModel, string fileName)
		{
			if (id_getFileHeader == IntPtr.Zero)
				id_getFileHeader = JNIEnv.GetStaticMethodID (class_ref, "getFileHeader", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;)Lnet/galraren/zip4j/model/FileHeader;");
			IntPtr nativeFileName = JNIEnv.NewString (fileName);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (zipModel);
				args [1] = new JValue (nativeFileName);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getFileHeader, args);
				// GetObject wraps the returned Java object in a managed FileHeader, or reuses an
				// existing managed peer for it, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<FileHeader> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeFileName);
			}
		}

		/// <summary>
		/// Marshals exactly like GetFileHeader, but binds to the separate Java method
		/// getFileHeaderWithExactMatch, which has the same descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("getFileHeaderWithExactMatch", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;)Lnet/galraren/zip4j/model/FileHeader;", "")]
		public static unsafe FileHeader GetFileHeaderWithExactMatch (ZipModel zipModel, string fileName)
		{
			if (id_getFileHeaderWithExactMatch == IntPtr.Zero)
				id_getFileHeaderWithExactMatch = JNIEnv.GetStaticMethodID (class_ref, "getFileHeaderWithExactMatch", "(Lnet/galraren/zip4j/model/ZipModel;Ljava/lang/String;)Lnet/galraren/zip4j/model/FileHeader;");
			IntPtr nativeFileName = JNIEnv.NewString (fileName);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (zipModel);
				args [1] = new JValue (nativeFileName);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getFileHeaderWithExactMatch, args);
				return global::Java.Lang.Object.GetObject<FileHeader> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeFileName);
			}
		}

		/// <summary>
		/// The name is kept as the Java side spells it. This overload passes a File handle; the
		/// next one passes a string.
		/// </summary>
		[global::Android.Runtime.Register ("getFileLengh", "(Ljava/io/File;)J", "")]
		public static unsafe long GetFileLengh (File file)
		{
			if (id_getFileLengh_File == IntPtr.Zero)
				id_getFileLengh_File = JNIEnv.GetStaticMethodID (class_ref, "getFileLengh", "(Ljava/io/File;)J");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (file);
			return JNIEnv.CallStaticLongMethod (class_ref, id_getFileLengh_File, args);
		}

		/// <summary>
		/// String overload of getFileLengh; the Java string is created before the call and freed
		/// after it.
		/// </summary>
		[global::Android.Runtime.Register ("getFileLengh", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetFileLengh (string file)
		{
			if (id_getFileLengh_String == IntPtr.Zero)
				id_getFileLengh_String = JNIEnv.GetStaticMethodID (class_ref, "getFileLengh", "(Ljava/lang/String;)J");
			IntPtr nativeFile = JNIEnv.NewString (file);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeFile);
				return JNIEnv.CallStaticLongMethod (class_ref, id_getFileLengh_String, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeFile);
			}
		}

		/// <summary>
		/// File in, string out. Only the result reference needs handling, and GetString releases
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("getFileNameFromFilePath", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public static unsafe string GetFileNameFromFilePath (File file)
		{
			if (id_getFileNameFromFilePath == IntPtr.Zero)
				id_getFileNameFromFilePath = JNIEnv.GetStaticMethodID (class_ref, "getFileNameFromFilePath", "(Ljava/io/File;)Ljava/lang/String;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (file);
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getFileNameFromFilePath, args);
			return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Descriptor "(Ljava/io/File;Z)Ljava/util/ArrayList;" means a File handle and a boolean go
		/// in and an ArrayList comes out.
		/// </summary>
		[global::Android.Runtime.Register ("getFilesInDirectoryRec", "(Ljava/io/File;Z)Ljava/util/ArrayList;", "")]
		public static unsafe IList GetFilesInDirectoryRec (File path, bool readHiddenFiles)
		{
			if (id_getFilesInDirectoryRec == IntPtr.Zero)
				id_getFilesInDirectoryRec = JNIEnv.GetStaticMethodID (class_ref, "getFilesInDirectoryRec", "(Ljava/io/File;Z)Ljava/util/ArrayList;");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (path);
			args [1] = new JValue (readHiddenFiles);
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getFilesInDirectoryRec, args);
			// FromJniHandle wraps the returned Java list as a managed IList and takes over the
			// local reference. The elements stay in the Java list and are reached through JNI.
			return JavaList.FromJniHandle (result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Both arguments are Java object wrappers passed by handle, so there is nothing to free
		/// and no try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("getIndexOfFileHeader", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;)I", "")]
		public static unsafe int GetIndexOfFileHeader (ZipModel zipModel, FileHeader fileHeader)
		{
			if (id_getIndexOfFileHeader == IntPtr.Zero)
				id_getIndexOfFileHeader = JNIEnv.GetStaticMethodID (class_ref, "getIndexOfFileHeader", "(Lnet/galraren/zip4j/model/ZipModel;Lnet/galraren/zip4j/model/FileHeader;)I");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (zipModel);
			args [1] = new JValue (fileHeader);
			return JNIEnv.CallStaticIntMethod (class_ref, id_getIndexOfFileHeader, args);
		}

		/// <summary>
		/// Passes a File and a java.util.TimeZone wrapper, both by handle, and returns the Java
		/// long unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("getLastModifiedFileTime", "(Ljava/io/File;Ljava/util/TimeZone;)J", "")]
		public static unsafe long GetLastModifiedFileTime (File file, global::Java.Util.TimeZone timeZone)
		{
			if (id_getLastModifiedFileTime == IntPtr.Zero)
				id_getLastModifiedFileTime = JNIEnv.GetStaticMethodID (class_ref, "getLastModifiedFileTime", "(Ljava/io/File;Ljava/util/TimeZone;)J");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (file);
			args [1] = new JValue (timeZone);
			return JNIEnv.CallStaticLongMethod (class_ref, id_getLastModifiedFileTime, args);
		}

		/// <summary>
		/// Three strings go in and one string comes out. The three Java copies are created in
		/// argument order and released together in finally.
		/// </summary>
		[global::Android.Runtime.Register ("getRelativeFileName", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetRelativeFileName (string file, string rootFolderInZip, string rootFolderPath)
		{
			if (id_getRelativeFileName == IntPtr.Zero)
				id_getRelativeFileName = JNIEnv.GetStaticMethodID (class_ref, "getRelativeFileName", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr nativeFile = JNIEnv.NewString (file);
			IntPtr nativeRootFolderInZip = JNIEnv.NewString (rootFolderInZip);
			IntPtr nativeRootFolderPath = JNIEnv.NewString (rootFolderPath);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (nativeFile);
				args [1] = new JValue (nativeRootFolderInZip);
				args [2] = new JValue (nativeRootFolderPath);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getRelativeFileName, args);
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeFile);
				JNIEnv.DeleteLocalRef (nativeRootFolderInZip);
				JNIEnv.DeleteLocalRef (nativeRootFolderPath);
			}
		}

		/// <summary>
		/// The ZipModel goes by handle, and the returned ArrayList is wrapped the same way as the
		/// result of GetFilesInDirectoryRec.
		/// </summary>
		[global::Android.Runtime.Register ("getSplitZipFiles", "(Lnet/galraren/zip4j/model/ZipModel;)Ljava/util/ArrayList;", "")]
		public static unsafe IList GetSplitZipFiles (ZipModel zipModel)
		{
			if (id_getSplitZipFiles == IntPtr.Zero)
				id_getSplitZipFiles = JNIEnv.GetStaticMethodID (class_ref, "getSplitZipFiles", "(Lnet/galraren/zip4j/model/ZipModel;)Ljava/util/ArrayList;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (zipModel);
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getSplitZipFiles, args);
			return JavaList.FromJniHandle (result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// String in, string out, with the same reference handling as GetAbsoluteFilePath.
		/// </summary>
		[global::Android.Runtime.Register ("getZipFileNameWithoutExt", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetZipFileNameWithoutExt (string zipFile)
		{
			if (id_getZipFileNameWithoutExt == IntPtr.Zero)
				id_getZipFileNameWithoutExt = JNIEnv.GetStaticMethodID (class_ref, "getZipFileNameWithoutExt", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr nativeZipFile = JNIEnv.NewString (zipFile);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeZipFile);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getZipFileNameWithoutExt, args);
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeZipFile);
			}
		}

		/// <summary>
		/// The answer comes from the Java method; this wrapper only converts str into a Java string
		/// before the call.
		/// </summary>
		[global::Android.Runtime.Register ("isStringNotNullAndNotEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsStringNotNullAndNotEmpty (string str)
		{
			if (id_isStringNotNullAndNotEmpty == IntPtr.Zero)
				id_isStringNotNullAndNotEmpty = JNIEnv.GetStaticMethodID (class_ref, "isStringNotNullAndNotEmpty", "(Ljava/lang/String;)Z");
			IntPtr nativeStr = JNIEnv.NewString (str);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeStr);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isStringNotNullAndNotEmpty, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStr);
			}
		}

		/// <summary>
		/// Same string-in, boolean-out pattern, bound to isSupportedCharset.
		/// </summary>
		[global::Android.Runtime.Register ("isSupportedCharset", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsSupportedCharset (string charset)
		{
			if (id_isSupportedCharset == IntPtr.Zero)
				id_isSupportedCharset = JNIEnv.GetStaticMethodID (class_ref, "isSupportedCharset", "(Ljava/lang/String;)Z");
			IntPtr nativeCharset = JNIEnv.NewString (charset);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeCharset);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isSupportedCharset, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCharset);
			}
		}

		/// <summary>
		/// Descriptor "(J)J" means a long goes in and a long comes out, so there are no references
		/// to manage.
		/// </summary>
		[global::Android.Runtime.Register ("javaToDosTime", "(J)J", "")]
		public static unsafe long JavaToDosTime (long time)
		{
			if (id_javaToDosTime == IntPtr.Zero)
				id_javaToDosTime = JNIEnv.GetStaticMethodID (class_ref, "javaToDosTime", "(J)J");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (time);
			return JNIEnv.CallStaticLongMethod (class_ref, id_javaToDosTime, args);
		}

		/// <summary>
		/// Descriptor "(Ljava/io/File;)V" means a File handle goes in and nothing is returned; the
		/// only effect is whatever the Java method does.
		/// </summary>
		[global::Android.Runtime.Register ("setFileArchive", "(Ljava/io/File;)V", "")]
		public static unsafe void SetFileArchive (File file)
		{
			if (id_setFileArchive == IntPtr.Zero)
				id_setFileArchive = JNIEnv.GetStaticMethodID (class_ref, "setFileArchive", "(Ljava/io/File;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (file);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setFileArchive, args);
		}

		/// <summary>
		/// Same File-in, void-out pattern as SetFileArchive, bound to setFileHidden.
		/// </summary>
		[global::Android.Runtime.Register ("setFileHidden", "(Ljava/io/File;)V", "")]
		public static unsafe void SetFileHidden (File file)
		{
			if (id_setFileHidden == IntPtr.Zero)
				id_setFileHidden = JNIEnv.GetStaticMethodID (class_ref, "setFileHidden", "(Ljava/io/File;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (file);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setFileHidden, args);
		}

		/// <summary>
		/// Same File-in, void-out pattern, bound to setFileReadOnly.
		/// </summary>
		[global::Android.Runtime.Register ("setFileReadOnly", "(Ljava/io/File;)V", "")]
		public static unsafe void SetFileReadOnly (File file)
		{
			if (id_setFileReadOnly == IntPtr.Zero)
				id_setFileReadOnly = JNIEnv.GetStaticMethodID (class_ref, "setFileReadOnly", "(Ljava/io/File;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (file);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setFileReadOnly, args);
		}

		/// <summary>
		/// Same File-in, void-out pattern, bound to setFileSystemMode.
		/// </summary>
		[global::Android.Runtime.Register ("setFileSystemMode", "(Ljava/io/File;)V", "")]
		public static unsafe void SetFileSystemMode (File file)
		{
			if (id_setFileSystemMode == IntPtr.Zero)
				id_setFileSystemMode = JNIEnv.GetStaticMethodID (class_ref, "setFileSystemMode", "(Ljava/io/File;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (file);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setFileSystemMode, args);
		}
	}
}

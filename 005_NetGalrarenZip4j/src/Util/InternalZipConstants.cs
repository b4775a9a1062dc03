using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']"
	[Register ("net/galraren/zip4j/util/InternalZipConstants", DoNotGenerateAcw=true)]
	public abstract class InternalZipConstants : Java.Lang.Object {
		// The following are fields from: net.galraren.zip4j.util.InternalZipConstants

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='AESSIG']"
		[Register ("AESSIG")]
		public const int Aessig = 39169;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='AES_AUTH_LENGTH']"
		[Register ("AES_AUTH_LENGTH")]
		public const int AesAuthLength = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='AES_BLOCK_SIZE']"
		[Register ("AES_BLOCK_SIZE")]
		public const int AesBlockSize = 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ARCEXTDATREC']"
		[Register ("ARCEXTDATREC")]
		public const long Arcextdatrec = 134630224L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='BUFF_SIZE']"
		[Register ("BUFF_SIZE")]
		public const int BuffSize = 4096;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENATT']"
		[Register ("CENATT")]
		public const int Cenatt = 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENATX']"
		[Register ("CENATX")]
		public const int Cenatx = 38;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENCOM']"
		[Register ("CENCOM")]
		public const int Cencom = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENCRC']"
		[Register ("CENCRC")]
		public const int Cencrc = 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENDSK']"
		[Register ("CENDSK")]
		public const int Cendsk = 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENEXT']"
		[Register ("CENEXT")]
		public const int Cenext = 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENFLG']"
		[Register ("CENFLG")]
		public const int Cenflg = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENHDR']"
		[Register ("CENHDR")]
		public const int Cenhdr = 46;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENHOW']"
		[Register ("CENHOW")]
		public const int Cenhow = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENLEN']"
		[Register ("CENLEN")]
		public const int Cenlen = 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENNAM']"
		[Register ("CENNAM")]
		public const int Cennam = 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENOFF']"
		[Register ("CENOFF")]
		public const int Cenoff = 42;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENSIG']"
		[Register ("CENSIG")]
		public const long Censig = 33639248L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENSIZ']"
		[Register ("CENSIZ")]
		public const int Censiz = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENTIM']"
		[Register ("CENTIM")]
		public const int Centim = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENVEM']"
		[Register ("CENVEM")]
		public const int Cenvem = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CENVER']"
		[Register ("CENVER")]
		public const int Cenver = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CHARSET_COMMENTS_DEFAULT']"
		[Register ("CHARSET_COMMENTS_DEFAULT")]
		public const string CharsetCommentsDefault = "windows-1254";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CHARSET_CP850']"
		[Register ("CHARSET_CP850")]
		public const string CharsetCp850 = "Cp850";

		/// <summary>
		/// Field ID for CHARSET_DEFAULT. The value is fetched from Java on every read because it is
		/// not a compile-time constant.
		/// </summary>
		static IntPtr CHARSET_DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CHARSET_DEFAULT']"
		[Register ("CHARSET_DEFAULT")]
		public static string CharsetDefault {
			// Each read goes into the JVM, so callers in a loop should read the value once and
			// keep it in a local.
			get {
				// The field ID is resolved once and reused for every later read.
				if (CHARSET_DEFAULT_jfieldId == IntPtr.Zero)
					CHARSET_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHARSET_DEFAULT", "Ljava/lang/String;");
				// Returns a local reference to the Java string, or zero when the field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHARSET_DEFAULT_jfieldId);
				// Converts the string to managed form and frees the local reference, so nothing
				// leaks per read.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='CHARSET_UTF8']"
		[Register ("CHARSET_UTF8")]
		public const string CharsetUtf8 = "UTF8";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='DIGSIG']"
		[Register ("DIGSIG")]
		public const long Digsig = 84233040L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ENDCOM']"
		[Register ("ENDCOM")]
		public const int Endcom = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ENDHDR']"
		[Register ("ENDHDR")]
		public const int Endhdr = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ENDOFF']"
		[Register ("ENDOFF")]
		public const int Endoff = 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ENDSIG']"
		[Register ("ENDSIG")]
		public const long Endsig = 101010256L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ENDSIZ']"
		[Register ("ENDSIZ")]
		public const int Endsiz = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ENDSUB']"
		[Register ("ENDSUB")]
		public const int Endsub = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ENDTOT']"
		[Register ("ENDTOT")]
		public const int Endtot = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='EXTCRC']"
		[Register ("EXTCRC")]
		public const int Extcrc = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='EXTHDR']"
		[Register ("EXTHDR")]
		public const int Exthdr = 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='EXTLEN']"
		[Register ("EXTLEN")]
		public const int Extlen = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='EXTRAFIELDZIP64LENGTH']"
		[Register ("EXTRAFIELDZIP64LENGTH")]
		public const int Extrafieldzip64length = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='EXTSIG']"
		[Register ("EXTSIG")]
		public const long Extsig = 134695760L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='EXTSIZ']"
		[Register ("EXTSIZ")]
		public const int Extsiz = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_ARCHIVE']"
		[Register ("FILE_MODE_ARCHIVE")]
		public const int FileModeArchive = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_HIDDEN']"
		[Register ("FILE_MODE_HIDDEN")]
		public const int FileModeHidden = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_HIDDEN_ARCHIVE']"
		[Register ("FILE_MODE_HIDDEN_ARCHIVE")]
		public const int FileModeHiddenArchive = 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_NONE']"
		[Register ("FILE_MODE_NONE")]
		public const int FileModeNone = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_READ_ONLY']"
		[Register ("FILE_MODE_READ_ONLY")]
		public const int FileModeReadOnly = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_READ_ONLY_ARCHIVE']"
		[Register ("FILE_MODE_READ_ONLY_ARCHIVE")]
		public const int FileModeReadOnlyArchive = 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_READ_ONLY_HIDDEN']"
		[Register ("FILE_MODE_READ_ONLY_HIDDEN")]
		public const int FileModeReadOnlyHidden = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_READ_ONLY_HIDDEN_ARCHIVE']"
		[Register ("FILE_MODE_READ_ONLY_HIDDEN_ARCHIVE")]
		public const int FileModeReadOnlyHiddenArchive = 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_MODE_SYSTEM']"
		[Register ("FILE_MODE_SYSTEM")]
		public const int FileModeSystem = 38;

		/// <summary>
		/// Field ID for FILE_SEPARATOR. Like CHARSET_DEFAULT, it is read from Java at run time and
		/// not baked in as a constant.
		/// </summary>
		static IntPtr FILE_SEPARATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FILE_SEPARATOR']"
		[Register ("FILE_SEPARATOR")]
		public static string FileSeparator {
			// The separator can vary by platform, unlike ZipFileSeparator, which is always "/"
			// inside archive entries.
			get {
				// Lazily resolved, cached field ID.
				if (FILE_SEPARATOR_jfieldId == IntPtr.Zero)
					FILE_SEPARATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILE_SEPARATOR", "Ljava/lang/String;");
				// Local reference to the Java string; GetString below takes ownership and releases
				// it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FILE_SEPARATOR_jfieldId);
				// TransferLocalRef frees the JNI reference after conversion, so repeated reads do
				// not leak.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FOLDER_MODE_ARCHIVE']"
		[Register ("FOLDER_MODE_ARCHIVE")]
		public const int FolderModeArchive = 48;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FOLDER_MODE_HIDDEN']"
		[Register ("FOLDER_MODE_HIDDEN")]
		public const int FolderModeHidden = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FOLDER_MODE_HIDDEN_ARCHIVE']"
		[Register ("FOLDER_MODE_HIDDEN_ARCHIVE")]
		public const int FolderModeHiddenArchive = 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='FOLDER_MODE_NONE']"
		[Register ("FOLDER_MODE_NONE")]
		public const int FolderModeNone = 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LIST_TYPE_FILE']"
		[Register ("LIST_TYPE_FILE")]
		public const int ListTypeFile = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LIST_TYPE_STRING']"
		[Register ("LIST_TYPE_STRING")]
		public const int ListTypeString = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCCRC']"
		[Register ("LOCCRC")]
		public const int Loccrc = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCEXT']"
		[Register ("LOCEXT")]
		public const int Locext = 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCFLG']"
		[Register ("LOCFLG")]
		public const int Locflg = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCHDR']"
		[Register ("LOCHDR")]
		public const int Lochdr = 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCHOW']"
		[Register ("LOCHOW")]
		public const int Lochow = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCLEN']"
		[Register ("LOCLEN")]
		public const int Loclen = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCNAM']"
		[Register ("LOCNAM")]
		public const int Locnam = 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCSIG']"
		[Register ("LOCSIG")]
		public const long Locsig = 67324752L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCSIZ']"
		[Register ("LOCSIZ")]
		public const int Locsiz = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCTIM']"
		[Register ("LOCTIM")]
		public const int Loctim = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='LOCVER']"
		[Register ("LOCVER")]
		public const int Locver = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='MAX_ALLOWED_ZIP_COMMENT_LENGTH']"
		[Register ("MAX_ALLOWED_ZIP_COMMENT_LENGTH")]
		public const int MaxAllowedZipCommentLength = 65535;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='MIN_SPLIT_LENGTH']"
		[Register ("MIN_SPLIT_LENGTH")]
		public const int MinSplitLength = 65536;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='MODE_UNZIP']"
		[Register ("MODE_UNZIP")]
		public const int ModeUnzip = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='MODE_ZIP']"
		[Register ("MODE_ZIP")]
		public const int ModeZip = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='OFFSET_CENTRAL_DIR']"
		[Register ("OFFSET_CENTRAL_DIR")]
		public const string OffsetCentralDir = "offsetCentralDir";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='READ_MODE']"
		[Register ("READ_MODE")]
		public const string ReadMode = "r";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='SPLITSIG']"
		[Register ("SPLITSIG")]
		public const long Splitsig = 134695760L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='STD_DEC_HDR_SIZE']"
		[Register ("STD_DEC_HDR_SIZE")]
		public const int StdDecHdrSize = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='THREAD_NAME']"
		[Register ("THREAD_NAME")]
		public const string ThreadName = "Zip4j";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='UFT8_NAMES_FLAG']"
		[Register ("UFT8_NAMES_FLAG")]
		public const int Uft8NamesFlag = 2048;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='UPDATE_LFH_COMP_SIZE']"
		[Register ("UPDATE_LFH_COMP_SIZE")]
		public const int UpdateLfhCompSize = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='UPDATE_LFH_CRC']"
		[Register ("UPDATE_LFH_CRC")]
		public const int UpdateLfhCrc = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='UPDATE_LFH_UNCOMP_SIZE']"
		[Register ("UPDATE_LFH_UNCOMP_SIZE")]
		public const int UpdateLfhUncompSize = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = "1.3.2";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='WRITE_MODE']"
		[Register ("WRITE_MODE")]
		public const string WriteMode = "rw";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ZIP64ENDCENDIRLOC']"
		[Register ("ZIP64ENDCENDIRLOC")]
		public const long Zip64endcendirloc = 117853008L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ZIP64ENDCENDIRREC']"
		[Register ("ZIP64ENDCENDIRREC")]
		public const long Zip64endcendirrec = 101075792L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ZIP_64_LIMIT']"
		[Register ("ZIP_64_LIMIT")]
		public const long Zip64Limit = 4294967295L;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']/field[@name='ZIP_FILE_SEPARATOR']"
		[Register ("ZIP_FILE_SEPARATOR")]
		public const string ZipFileSeparator = "/";

		/// <summary>
		/// Internal so outside code cannot derive from it; this type only groups constants and the
		/// two runtime-read fields.
		/// </summary>
		internal InternalZipConstants ()
		{
		}

		/// <summary>
		/// Resolved once when the type is first used and needed by both static field getters. This
		/// type keeps its own handle rather than caching lazily like CRCUtil.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("net/galraren/zip4j/util/InternalZipConstants");
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='InternalZipConstants']"
	[global::Android.Runtime.Register ("net/galraren/zip4j/util/InternalZipConstants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'InternalZipConstants' type. This type will be removed in a future release.")]
	public abstract class InternalZipConstantsConsts : global::Net.Galraren.Zip4j.Util.InternalZipConstants {
		/// <summary>
		/// Private constructor, so the obsolete alias can never be instantiated or subclassed
		/// outside this type.
		/// </summary>
		private InternalZipConstantsConsts () {}
	}
}

using System;
using System.Linq;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']"
	[Register ("net/galraren/zip4j/util/Zip4jConstants", DoNotGenerateAcw=true)]
	public abstract class Zip4jConstants : Java.Lang.Object {
		// The following are fields from: net.galraren.zip4j.util.Zip4jConstants

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='AES_STRENGTH_128']"
		[Register ("AES_STRENGTH_128")]
		public const int AesStrength128 = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='AES_STRENGTH_192']"
		[Register ("AES_STRENGTH_192")]
		public const int AesStrength192 = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='AES_STRENGTH_256']"
		[Register ("AES_STRENGTH_256")]
		public const int AesStrength256 = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='COMP_AES_ENC']"
		[Register ("COMP_AES_ENC")]
		public const int CompAesEnc = 99;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='COMP_DEFLATE']"
		[Register ("COMP_DEFLATE")]
		public const int CompDeflate = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='COMP_STORE']"
		[Register ("COMP_STORE")]
		public const int CompStore = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='DEFLATE_LEVEL_FAST']"
		[Register ("DEFLATE_LEVEL_FAST")]
		public const int DeflateLevelFast = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='DEFLATE_LEVEL_FASTEST']"
		[Register ("DEFLATE_LEVEL_FASTEST")]
		public const int DeflateLevelFastest = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='DEFLATE_LEVEL_MAXIMUM']"
		[Register ("DEFLATE_LEVEL_MAXIMUM")]
		public const int DeflateLevelMaximum = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='DEFLATE_LEVEL_NORMAL']"
		[Register ("DEFLATE_LEVEL_NORMAL")]
		public const int DeflateLevelNormal = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='DEFLATE_LEVEL_ULTRA']"
		[Register ("DEFLATE_LEVEL_ULTRA")]
		public const int DeflateLevelUltra = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='ENC_METHOD_AES']"
		[Register ("ENC_METHOD_AES")]
		public const int EncMethodAes = 99;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='ENC_METHOD_STANDARD']"
		[Register ("ENC_METHOD_STANDARD")]
		public const int EncMethodStandard = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']/field[@name='ENC_NO_ENCRYPTION']"
		[Register ("ENC_NO_ENCRYPTION")]
		public const int EncNoEncryption = -1;

		/// <summary>
		/// Internal so outside code cannot derive from it. Every member is a compile-time constant,
		/// so no Java call is ever made through this type.
		/// </summary>
		internal Zip4jConstants ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='net.galraren.zip4j.util']/class[@name='Zip4jConstants']"
	[global::Android.Runtime.Register ("net/galraren/zip4j/util/Zip4jConstants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Zip4jConstants' type. This type will be removed in a future release.")]
	public abstract class Zip4jConstantsConsts : global::Net.Galraren.Zip4j.Util.Zip4jConstants {
		/// <summary>
		/// Private constructor, so the obsolete alias exists only for source compatibility and
		/// cannot be instantiated.
		/// </summary>
		private Zip4jConstantsConsts () {}
	}

}

// Binding of the Java class net.galraren.zip4j.unzip.UnzipEngine, which the bound members name; only its peer glue is bound.
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Unzip {

	[global::Android.Runtime.Register ("net/galraren/zip4j/unzip/UnzipEngine", DoNotGenerateAcw=true)]
	public class UnzipEngine : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/unzip/UnzipEngine", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnzipEngine); }
		}

		protected UnzipEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

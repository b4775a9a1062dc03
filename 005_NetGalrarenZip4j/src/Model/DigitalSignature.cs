// Binding of the Java class net.galraren.zip4j.model.DigitalSignature, which the bound members name; only its peer glue is bound.
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Model {

	[global::Android.Runtime.Register ("net/galraren/zip4j/model/DigitalSignature", DoNotGenerateAcw=true)]
	public class DigitalSignature : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/model/DigitalSignature", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitalSignature); }
		}

		protected DigitalSignature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

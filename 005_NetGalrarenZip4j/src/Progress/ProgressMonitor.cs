// Binding of the Java class net.galraren.zip4j.progress.ProgressMonitor, which the bound members name; only its peer glue is bound.
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Progress {

	[global::Android.Runtime.Register ("net/galraren/zip4j/progress/ProgressMonitor", DoNotGenerateAcw=true)]
	public class ProgressMonitor : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/progress/ProgressMonitor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgressMonitor); }
		}

		protected ProgressMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

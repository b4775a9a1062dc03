// Binding of the abstract Java class net.galraren.zip4j.io.BaseInputStream, base of PartInputStream; only its peer glue and read().
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.IO {

	[global::Android.Runtime.Register ("net/galraren/zip4j/io/BaseInputStream", DoNotGenerateAcw=true)]
	public abstract class BaseInputStream : global::Java.IO.InputStream {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/galraren/zip4j/io/BaseInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseInputStream); }
		}

		protected BaseInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Native-callable delegate for read(), built once by GetReadHandler when Java's read() is
		/// registered for a managed subclass.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Java's read() on a managed subclass lands here: the peer is found without owning the
		/// reference, and its Read answers, so a managed override is used.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Galraren.Zip4j.IO.BaseInputStream __this = global::Java.Lang.Object.GetObject<global::Net.Galraren.Zip4j.IO.BaseInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {
				// On an object of exactly this type, a virtual call runs Java's read(); for a
				// managed subclass, a nonvirtual call reaches the Java base method, so base.Read()
				// in an override does not loop back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}
	}
}

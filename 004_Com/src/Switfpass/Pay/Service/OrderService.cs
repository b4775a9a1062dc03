/*
 * Lets managed code drive a Java payment-order class through JNI and lets managed subclasses
 * override that class's methods. Each Java method has a trio of members: cached static IDs, a
 * public virtual method that packs managed arguments into JNI values and calls into Java, and a
 * static entry point that Java calls back into, which unwraps raw handles and forwards to the
 * virtual method. Class and method IDs are looked up lazily, on first use, and kept in static
 * fields shared by all instances. A shared instance comes from the Java static getInstance method,
 * or a new Java object is made by the default constructor. Every operation returns void, so any
 * result can only come back through the listener argument.
 */
using System;
using Android.Runtime;

namespace Com.Switfpass.Pay.Service
{
	/// <summary>
	/// Maps this type to the named Java class. DoNotGenerateAcw tells the Android build not to emit
	/// a Java callable wrapper for this type itself, because the Java class it names already exists
	/// on the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/switfpass/pay/service/OrderService", DoNotGenerateAcw=true)]
	public class OrderService : global::Java.Lang.Object
	{

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It stays IntPtr.Zero until
		/// class_ref is first read, and it is passed by ref so the lookup result is stored here and
		/// reused.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below starts from this property, so the first member used on the
		/// type triggers the class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/switfpass/pay/service/OrderService", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares against this class to decide whether a call came from this exact
		/// wrapper or from a managed subclass. The virtual methods below use it as the target class
		/// for non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual methods compare GetType() against this value. Equal means a plain wrapper,
		/// so normal virtual dispatch in Java is used. Different means a managed subclass is
		/// calling base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OrderService); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example the one returned by
		/// Instance, without creating a new Java instance. The transfer argument decides whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected OrderService(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, whose descriptor is "()V". It is only
		/// looked up on the direct construction path.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The descriptor "()V" means no parameters and a void return, the JNI form of a default
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OrderService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer already exists for this object, so
			// creating another Java instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java callable wrapper rather than of the base Java class. Otherwise calls
				// made on the Java side would never reach the managed overrides.
				// StartCreateInstance and FinishCreateInstance split allocation and the
				// constructor call so the handle is attached before the Java constructor runs.
				if (GetType () != typeof (OrderService)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// Only an exact OrderService gets here. It builds the plain Java class directly
				// from the cached class reference and constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by JNI to this wrapper,
				// which takes ownership of it. The caller keeps no separate reference to release.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static Java method getInstance. It is zero until Instance is first
		/// read.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Calls the Java static getInstance each time the property is read rather than caching the
		/// managed object. Any reuse of a single instance is therefore decided on the Java side.
		/// </summary>
		public static global::Com.Switfpass.Pay.Service.OrderService Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/switfpass/pay/service/OrderService;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/switfpass/pay/service/OrderService;");
				try {
					// GetObject turns the returned handle into a managed wrapper, taking ownership
					// of the local reference. If a managed peer already exists for that Java
					// object it can be returned instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java-to-managed calls for createNativeOrder go through, so the
		/// wrapper delegate is built once and reused.
		/// </summary>
		static Delegate cb_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached JNI method ID for createNativeOrder, filled on the first managed call.
		/// </summary>
		static IntPtr id_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateNativeOrder names this method as its connector. The
		/// runtime calls it by name when registering native methods for a managed subclass's Java
		/// wrapper. The delegate type has five IntPtrs: the JNI environment, the Java this, and the
		/// three arguments.
		/// </summary>
		static Delegate GetCreateNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Entry point used when Java code calls createNativeOrder on a managed subclass. Each raw
		/// handle is turned into its managed form, then the call goes to the virtual method, so a
		/// subclass override runs.
		/// </summary>
		static void n_CreateNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer is used for every argument here because JNI owns these references for
			// the length of the native call. Taking ownership would release references that JNI
			// still owns.
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, so p1 stays usable after the
			// callback returns.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateNativeOrder (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this method to Java createNativeOrder. The descriptor means a RequestMsg, a String
		/// and a UINotifyListener, with a void return. The descriptor, the parameter order and the
		/// connector name must all match exactly, or method lookup or registration fails.
		/// </summary>
		[global::Android.Runtime.Register ("createNativeOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetCreateNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void CreateNativeOrder (global::Com.Switfpass.Pay.Bean.RequestMsg p0, string p1, global::Com.Switfpass.Pay.Thread.UINotifyListener p2)
		{
			// Looks the ID up against class_ref only once, then reuses it. If two threads race
			// here, both store the same ID, since a JNI method ID stays fixed while its class is
			// loaded.
			if (id_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "createNativeOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// The string argument has to become a Java string before it can be passed. This
			// creates a JNI local reference that the finally block below releases.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument array lives on the stack. That is enough because CallVoidMethod is
				// synchronous and JNI does not keep the array after it returns. The slot order
				// must follow the descriptor: RequestMsg, then String, then listener.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// An exact OrderService uses normal virtual dispatch in Java. A managed subclass
				// calling base.CreateNativeOrder must instead use a non-virtual call on the Java
				// class. Virtual dispatch would go through the subclass's Java wrapper back into
				// the managed override and recurse endlessly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createNativeOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNativeOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so each call releases the local string
				// reference it created. Without this, repeated calls from a long-running native
				// frame could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of createWxAppOrder. The method has two
		/// parameters, so its native signature takes four IntPtrs in total.
		/// </summary>
		static Delegate cb_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for createWxAppOrder. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CreateWxAppOrder. It builds the delegate on
		/// first request and returns the same instance after that.
		/// </summary>
		static Delegate GetCreateWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Receives the Java call for a managed subclass, wraps the RequestMsg and listener handles
		/// without taking ownership, and forwards them to the virtual CreateWxAppOrder.
		/// </summary>
		static void n_CreateWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateWxAppOrder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java createWxAppOrder, which takes a RequestMsg and a UINotifyListener and
		/// returns void. Any result has to come back through the listener.
		/// </summary>
		[global::Android.Runtime.Register ("createWxAppOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetCreateWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void CreateWxAppOrder (global::Com.Switfpass.Pay.Bean.RequestMsg p0, global::Com.Switfpass.Pay.Thread.UINotifyListener p1)
		{
			if (id_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "createWxAppOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			try {
				// Both arguments are Java objects already, so their handles go straight into the
				// two slots. Unlike the string-taking methods, no local references are created and
				// the finally block has nothing to release.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule as the other methods. Virtual dispatch applies to an exact
				// instance, and a non-virtual call applies to a subclass's base call. The
				// non-virtual branch looks its method ID up on ThresholdClass on every call
				// instead of using the cached field.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createWxAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createWxAppOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of createzfbAppOrder, whose three parameters
		/// mean five IntPtrs in the native signature.
		/// </summary>
		static Delegate cb_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for createzfbAppOrder, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CreatezfbAppOrder, found by the runtime through the name given in that
		/// method's Register attribute.
		/// </summary>
		static Delegate GetCreatezfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatezfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It turns the RequestMsg, the string and the
		/// listener back into managed values, then calls the virtual method so the override handles
		/// them.
		/// </summary>
		static void n_CreatezfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string is copied out of Java. A null Java reference here gives the managed
			// method whatever GetString returns for a zero handle.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreatezfbAppOrder (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same Java signature shape as createNativeOrder, taking a RequestMsg, a String
		/// and a UINotifyListener, but calls the separate Java method createzfbAppOrder.
		/// </summary>
		[global::Android.Runtime.Register ("createzfbAppOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetCreatezfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void CreatezfbAppOrder (global::Com.Switfpass.Pay.Bean.RequestMsg p0, string p1, global::Com.Switfpass.Pay.Thread.UINotifyListener p2)
		{
			if (id_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "createzfbAppOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// Only the middle argument needs conversion. Its local reference must be released
			// after the call, which the finally block does.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The three slots follow descriptor order. For example, for CreatezfbAppOrder(msg,
				// "x", listener), slot 0 holds msg's handle, slot 1 the new Java string for "x",
				// and slot 2 listener's handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Picks virtual or non-virtual JNI dispatch by comparing the runtime type with
				// ThresholdType, as explained for CreateNativeOrder.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createzfbAppOrder_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createzfbAppOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Releases the Java string created above whether or not the Java method threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of qqWapPay.
		/// </summary>
		static Delegate cb_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for qqWapPay. Zero until the first managed call.
		/// </summary>
		static IntPtr id_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the Register attribute on QqWapPay. It wraps n_QqWapPay once and
		/// reuses the wrapper.
		/// </summary>
		static Delegate GetQqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Native entry for Java calls on a managed subclass. It converts three argument handles,
		/// none of them owned, and dispatches to the virtual QqWapPay.
		/// </summary>
		static void n_QqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.QqWapPay (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java qqWapPay, which takes a RequestMsg, a String and a UINotifyListener and
		/// returns void.
		/// </summary>
		[global::Android.Runtime.Register ("qqWapPay", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetQqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void QqWapPay (global::Com.Switfpass.Pay.Bean.RequestMsg p0, string p1, global::Com.Switfpass.Pay.Thread.UINotifyListener p2)
		{
			if (id_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "qqWapPay", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// Creates the Java string for p1. The reference is local to this call and is released
			// in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The array has room for exactly three arguments. Adding a parameter requires a
				// bigger array, a new slot and a changed descriptor string, all together.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Virtual call for an exact wrapper, non-virtual call on the Java class when a
				// subclass invokes base. This avoids endless recursion through the subclass
				// override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_qqWapPay_Lcom_switfpass_pay_bean_RequestMsg_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "qqWapPay", "(Lcom/switfpass/pay/bean/RequestMsg;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Frees the local string reference on both the success and the exception paths.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of queryByMchId. Its two parameters give four
		/// IntPtrs in the native signature.
		/// </summary>
		static Delegate cb_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for queryByMchId.
		/// </summary>
		static IntPtr id_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for QueryByMchId. The runtime looks it up by the name in the Register
		/// attribute when it registers a subclass's native methods.
		/// </summary>
		static Delegate GetQueryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Turns the Java string into a managed copy and wraps the listener without ownership, then
		/// calls the virtual QueryByMchId.
		/// </summary>
		static void n_QueryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.QueryByMchId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java queryByMchId, which takes a String then a UINotifyListener. Here the
		/// string is the first argument, unlike the three-argument methods above.
		/// </summary>
		[global::Android.Runtime.Register ("queryByMchId", "(Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetQueryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void QueryByMchId (string p0, global::Com.Switfpass.Pay.Thread.UINotifyListener p1)
		{
			if (id_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "queryByMchId", "(Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// The string argument is in position 0, so the local reference made here goes into
			// slot 0 below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				// The slot order String then listener must follow the descriptor. Swapping them
				// would pass the wrong object types to Java.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Dispatch choice as elsewhere. A subclass's base call reaches the Java
				// implementation directly through CallNonvirtualVoidMethod.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryByMchId_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryByMchId", "(Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Releases the one local reference this method created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of queryOrder, which takes two strings and a
		/// listener.
		/// </summary>
		static Delegate cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for queryOrder, looked up once against class_ref.
		/// </summary>
		static IntPtr id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for QueryOrder. It builds a five-IntPtr delegate covering the environment,
		/// this, and the three arguments.
		/// </summary>
		static Delegate GetQueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings and wraps the listener, all without taking
		/// ownership, then forwards to the virtual QueryOrder.
		/// </summary>
		static void n_QueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.QueryOrder (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java queryOrder, which takes a String, another String and a UINotifyListener.
		/// Both strings are passed as separate Java string objects.
		/// </summary>
		[global::Android.Runtime.Register ("queryOrder", "(Ljava/lang/String;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetQueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void QueryOrder (string p0, string p1, global::Com.Switfpass.Pay.Thread.UINotifyListener p2)
		{
			if (id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "queryOrder", "(Ljava/lang/String;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// Two local string references are created before the try block. Both are released in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// For QueryOrder("a", "b", listener), slot 0 holds the Java string for "a", slot 1
				// the Java string for "b", and slot 2 listener's handle, matching the descriptor
				// order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Same threshold check: an exact wrapper uses a virtual call, and a subclass's
				// base call uses a non-virtual call on ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryOrder", "(Ljava/lang/String;Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Deletes both string references in creation order. This runs even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of unfiedQueryOrder.
		/// </summary>
		static Delegate cb_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for unfiedQueryOrder. The spelling must match the Java method name
		/// exactly for the lookup to succeed.
		/// </summary>
		static IntPtr id_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on UnfiedQueryOrder. It builds its delegate
		/// lazily and then reuses it.
		/// </summary>
		static Delegate GetUnfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Wraps the RequestMsg and listener handles from Java without ownership and calls the
		/// virtual UnfiedQueryOrder, so a managed override receives the call.
		/// </summary>
		static void n_UnfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnfiedQueryOrder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java unfiedQueryOrder, which takes a RequestMsg and a UINotifyListener and
		/// returns void.
		/// </summary>
		[global::Android.Runtime.Register ("unfiedQueryOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetUnfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void UnfiedQueryOrder (global::Com.Switfpass.Pay.Bean.RequestMsg p0, global::Com.Switfpass.Pay.Thread.UINotifyListener p1)
		{
			if (id_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "unfiedQueryOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// No string conversion is needed, so no local references are created and the finally
			// block is empty.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A plain instance dispatches virtually. A subclass calling base goes
				// non-virtually to the Java class implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unfiedQueryOrder_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unfiedQueryOrder", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of unifiedMicroPay.
		/// </summary>
		static Delegate cb_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for unifiedMicroPay, filled on the first managed call.
		/// </summary>
		static IntPtr id_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UnifiedMicroPay. It returns the same delegate instance on every call after
		/// the first.
		/// </summary>
		static Delegate GetUnifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Native entry for Java calls on a managed subclass. It unwraps the RequestMsg and
		/// listener and forwards them to the virtual UnifiedMicroPay.
		/// </summary>
		static void n_UnifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnifiedMicroPay (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java unifiedMicroPay, with the same RequestMsg plus UINotifyListener signature
		/// as the other two-object methods.
		/// </summary>
		[global::Android.Runtime.Register ("unifiedMicroPay", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetUnifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void UnifiedMicroPay (global::Com.Switfpass.Pay.Bean.RequestMsg p0, global::Com.Switfpass.Pay.Thread.UINotifyListener p1)
		{
			if (id_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "unifiedMicroPay", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// Both arguments are existing Java objects passed by handle, so nothing extra needs
			// releasing afterwards.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Threshold check as in the other methods. Without the non-virtual branch, a base
				// call from an override would loop back into that override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unifiedMicroPay_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unifiedMicroPay", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of unifiedReverse.
		/// </summary>
		static Delegate cb_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for unifiedReverse.
		/// </summary>
		static IntPtr id_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UnifiedReverse, resolved by name from its Register attribute during native
		/// method registration.
		/// </summary>
		static Delegate GetUnifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Wraps the RequestMsg and listener handles without taking ownership and hands them to the
		/// virtual UnifiedReverse.
		/// </summary>
		static void n_UnifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnifiedReverse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java unifiedReverse, which takes a RequestMsg and a UINotifyListener and
		/// returns void.
		/// </summary>
		[global::Android.Runtime.Register ("unifiedReverse", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetUnifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void UnifiedReverse (global::Com.Switfpass.Pay.Bean.RequestMsg p0, global::Com.Switfpass.Pay.Thread.UINotifyListener p1)
		{
			if (id_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "unifiedReverse", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// Like the other object-only methods, this one allocates no local references. The try
			// block exists only around the JNI call.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual JNI dispatch for an exact wrapper, non-virtual dispatch on
				// ThresholdClass when a managed subclass calls base.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unifiedReverse_Lcom_switfpass_pay_bean_RequestMsg_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unifiedReverse", "(Lcom/switfpass/pay/bean/RequestMsg;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of wxRedpack, which takes a string and a
		/// listener.
		/// </summary>
		static Delegate cb_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		/// <summary>
		/// Cached method ID for wxRedpack, zero until first looked up.
		/// </summary>
		static IntPtr id_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WxRedpack. It builds a four-IntPtr delegate covering the environment,
		/// this, the string and the listener.
		/// </summary>
		static Delegate GetWxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == null)
				cb_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_);
			return cb_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Copies the Java string to a managed string and wraps the listener without ownership,
		/// then calls the virtual WxRedpack.
		/// </summary>
		static void n_WxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Switfpass.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Switfpass.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Switfpass.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WxRedpack (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java wxRedpack, which takes a String then a UINotifyListener and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("wxRedpack", "(Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V", "GetWxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void WxRedpack (string p0, global::Com.Switfpass.Pay.Thread.UINotifyListener p1)
		{
			if (id_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "wxRedpack", "(Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V");
			// Converts the managed string to a Java string for slot 0. The local reference is
			// released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Chooses virtual or non-virtual dispatch by comparing the runtime type to
				// ThresholdType, the same rule used by every method in this class.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_wxRedpack_Ljava_lang_String_Lcom_switfpass_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wxRedpack", "(Ljava/lang/String;Lcom/switfpass/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Releases the string's local reference after the call, including when the Java
				// method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

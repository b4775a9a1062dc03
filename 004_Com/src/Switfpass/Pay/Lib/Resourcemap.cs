/*
 * Exposes a Java class to managed Android code through JNI. It is a managed peer type whose
 * constructors either create a new Java instance or wrap one that already exists. It also has a
 * long run of static int properties, each forwarding to a same-named static Java getter that takes
 * no arguments. The Java class reference is resolved once through class_ref and shared by every
 * member. Each property keeps its own static method ID, looked up on first read and reused
 * afterwards. Nothing is computed in C#: every read crosses into Java and returns whatever int the
 * Java getter yields.
 */
using System;
using Android.Runtime;

namespace Com.Switfpass.Pay.Lib {

	/// <summary>
	/// Binds this managed type to the Java class name given here. DoNotGenerateAcw tells the build
	/// not to emit a Java wrapper for it, so the named Java class must already exist in the app for
	/// the class lookup to succeed.
	/// </summary>
	[Register ("com/switfpass/pay/lib/Resourcemap", DoNotGenerateAcw = true)]
	public class Resourcemap : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI reference to the Java class, zero until first use, then shared by the
		/// constructor and every static lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member reaches Java through this property, so the first access of any member,
		/// static or not, triggers the class lookup; if the Java class cannot be found, that first
		/// access fails.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass takes the field by ref so the resolved class is stored there, and
				// later calls reuse it instead of searching again.
				return JNIEnv.FindClass ("com/switfpass/pay/lib/Resourcemap", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so it can tell a call on this exact type from one
		/// on a derived type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Fixed to typeof(Resourcemap) rather than GetType(), so a subclass still reports this
		/// binding type here while GetType() reports its own.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Resourcemap); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the passed reference. No Java constructor is called on this path.
		/// </summary>
		protected Resourcemap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once by the exact-type path
		/// below and reused for every later construction.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The registration names the Java constructor and its JNI signature ()V, meaning no
		/// arguments and a void return.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Resourcemap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a nonzero Handle here means a Java peer was
			// already attached during base construction; creating another Java object would leave
			// two, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own type rather than class_ref, so the
			// Java object's class follows the managed one; the constructor is found from the type
			// and the ()V signature instead of id_ctor.
			if (GetType () != typeof (Resourcemap)) {
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which SetHandle takes over through TransferLocalRef; FinishCreateInstance then
				// runs the ()V constructor, so Handle is already set when the Java constructor
				// body runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the exact-type path below from also running, which would
				// replace the handle with a second Java object.
				return;
			}

			// If GetMethodID throws, the assignment never happens and id_ctor stays zero, so the
			// next construction tries the lookup again.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same two-step creation as the subclass path, but against class_ref and the cached
			// constructor ID.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs <init> through id_ctor on the object already bound to
			// Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for getById_btnCancel, zero until the first read of ById_btnCancel; every
		/// property below keeps its own field in this same pattern, and none is shared.
		/// </summary>
		static IntPtr id_getById_btnCancel;
		/// <summary>
		/// Static, so no Resourcemap instance is needed. Only the method ID is cached, never the
		/// value, so each read makes a fresh JNI call into Java.
		/// </summary>
		public static int ById_btnCancel {
			[Register ("getById_btnCancel", "()I", "GetGetById_btnCancelHandler")]
			get {
				// Zero means not yet looked up. The first read resolves the ID through class_ref,
				// which also resolves the class if no other member has done so yet.
				if (id_getById_btnCancel == IntPtr.Zero)
					id_getById_btnCancel = JNIEnv.GetStaticMethodID (class_ref, "getById_btnCancel", "()I");
				// CallStaticIntMethod hands back the Java int as a C# int; an exception thrown by
				// the Java getter surfaces here on the calling thread as a managed exception.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_btnCancel);
			}
		}

		/// <summary>
		/// Own cache for getById_btnOk; if two getters shared one field, the second property would
		/// call the first one's Java method.
		/// </summary>
		static IntPtr id_getById_btnOk;
		public static int ById_btnOk {
			[Register ("getById_btnOk", "()I", "GetGetById_btnOkHandler")]
			get {
				if (id_getById_btnOk == IntPtr.Zero)
					id_getById_btnOk = JNIEnv.GetStaticMethodID (class_ref, "getById_btnOk", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_btnOk);
			}
		}

		/// <summary>
		/// The lookup string keeps the spelling getById_clor. The match is by exact name, so
		/// changing the string here without changing the Java side would make the first read fail.
		/// </summary>
		static IntPtr id_getById_clor;
		public static int ById_clor {
			[Register ("getById_clor", "()I", "GetGetById_clorHandler")]
			get {
				if (id_getById_clor == IntPtr.Zero)
					id_getById_clor = JNIEnv.GetStaticMethodID (class_ref, "getById_clor", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_clor);
			}
		}

		static IntPtr id_getById_content;
		public static int ById_content {
			// Register's third argument follows one pattern throughout: Get, then the Java getter
			// name starting with a capital G, then Handler, as in GetGetById_contentHandler.
			[Register ("getById_content", "()I", "GetGetById_contentHandler")]
			get {
				if (id_getById_content == IntPtr.Zero)
					id_getById_content = JNIEnv.GetStaticMethodID (class_ref, "getById_content", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_content);
			}
		}

		static IntPtr id_getById_et_content;
		public static int ById_et_content {
			[Register ("getById_et_content", "()I", "GetGetById_et_contentHandler")]
			get {
				// ById_et_content and ById_content resolve different Java methods; a shared suffix
				// does not make them share an ID or a value.
				if (id_getById_et_content == IntPtr.Zero)
					id_getById_et_content = JNIEnv.GetStaticMethodID (class_ref, "getById_et_content", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_et_content);
			}
		}

		static IntPtr id_getById_icon_pay_color;
		public static int ById_icon_pay_color {
			[Register ("getById_icon_pay_color", "()I", "GetGetById_icon_pay_colorHandler")]
			get {
				if (id_getById_icon_pay_color == IntPtr.Zero)
					id_getById_icon_pay_color = JNIEnv.GetStaticMethodID (class_ref, "getById_icon_pay_color", "()I");
				// A zero result from Java is returned as is. The zero check above applies only to
				// the method ID field, never to the returned int.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_icon_pay_color);
			}
		}

		/// <summary>
		/// Fields and properties come in pairs, one static IntPtr per getter. Adding a getter means
		/// adding both, plus the lookup string and signature.
		/// </summary>
		static IntPtr id_getById_icon_qq_color;
		public static int ById_icon_qq_color {
			[Register ("getById_icon_qq_color", "()I", "GetGetById_icon_qq_colorHandler")]
			get {
				if (id_getById_icon_qq_color == IntPtr.Zero)
					id_getById_icon_qq_color = JNIEnv.GetStaticMethodID (class_ref, "getById_icon_qq_color", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_icon_qq_color);
			}
		}

		static IntPtr id_getById_iv_pay_image;
		public static int ById_iv_pay_image {
			[Register ("getById_iv_pay_image", "()I", "GetGetById_iv_pay_imageHandler")]
			get {
				if (id_getById_iv_pay_image == IntPtr.Zero)
					id_getById_iv_pay_image = JNIEnv.GetStaticMethodID (class_ref, "getById_iv_pay_image", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_iv_pay_image);
			}
		}

		static IntPtr id_getById_pay_help_ico;
		public static int ById_pay_help_ico {
			[Register ("getById_pay_help_ico", "()I", "GetGetById_pay_help_icoHandler")]
			get {
				// The lookup runs against class_ref, not an instance, because the Java method is
				// static.
				if (id_getById_pay_help_ico == IntPtr.Zero)
					id_getById_pay_help_ico = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_help_ico", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_help_ico);
			}
		}

		static IntPtr id_getById_pay_img;
		/// <summary>
		/// Reading order does not matter: any property may be read first, and whichever one is read
		/// first also pays for resolving class_ref.
		/// </summary>
		public static int ById_pay_img {
			[Register ("getById_pay_img", "()I", "GetGetById_pay_imgHandler")]
			get {
				if (id_getById_pay_img == IntPtr.Zero)
					id_getById_pay_img = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_img", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_img);
			}
		}

		static IntPtr id_getById_pay_img_lay;
		/// <summary>
		/// No constructor call is needed before reading these properties; the static getters rely
		/// only on the Java class being loadable.
		/// </summary>
		public static int ById_pay_img_lay {
			[Register ("getById_pay_img_lay", "()I", "GetGetById_pay_img_layHandler")]
			get {
				if (id_getById_pay_img_lay == IntPtr.Zero)
					id_getById_pay_img_lay = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_img_lay", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_img_lay);
			}
		}

		static IntPtr id_getById_pay_lay_revers;
		public static int ById_pay_lay_revers {
			[Register ("getById_pay_lay_revers", "()I", "GetGetById_pay_lay_reversHandler")]
			get {
				// If GetStaticMethodID throws because the Java getter is missing, the field stays
				// zero, so every later read retries the lookup and throws again.
				if (id_getById_pay_lay_revers == IntPtr.Zero)
					id_getById_pay_lay_revers = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_lay_revers", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_lay_revers);
			}
		}

		static IntPtr id_getById_pay_lay_titlebar;
		public static int ById_pay_lay_titlebar {
			[Register ("getById_pay_lay_titlebar", "()I", "GetGetById_pay_lay_titlebarHandler")]
			get {
				if (id_getById_pay_lay_titlebar == IntPtr.Zero)
					id_getById_pay_lay_titlebar = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_lay_titlebar", "()I");
				// Each call here is a JNI transition. Callers reading the same value many times in
				// a loop pay that cost on every read, since nothing is stored on the managed side.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_lay_titlebar);
			}
		}

		/// <summary>
		/// The property name is the Java name minus its leading get: getById_pay_logo_lay becomes
		/// ById_pay_logo_lay, and the same rule names every property in the class.
		/// </summary>
		static IntPtr id_getById_pay_logo_lay;
		public static int ById_pay_logo_lay {
			[Register ("getById_pay_logo_lay", "()I", "GetGetById_pay_logo_layHandler")]
			get {
				if (id_getById_pay_logo_lay == IntPtr.Zero)
					id_getById_pay_logo_lay = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_logo_lay", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_logo_lay);
			}
		}

		static IntPtr id_getById_pay_logo_title;
		public static int ById_pay_logo_title {
			[Register ("getById_pay_logo_title", "()I", "GetGetById_pay_logo_titleHandler")]
			get {
				if (id_getById_pay_logo_title == IntPtr.Zero)
					id_getById_pay_logo_title = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_logo_title", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_logo_title);
			}
		}

		static IntPtr id_getById_pay_money;
		public static int ById_pay_money {
			[Register ("getById_pay_money", "()I", "GetGetById_pay_moneyHandler")]
			get {
				// For example, the first read of ById_pay_money finds this field zero, looks up
				// getById_pay_money with ()I, stores the ID, then calls it. A second read goes
				// straight to the call, so there is one lookup in total and one call per read.
				if (id_getById_pay_money == IntPtr.Zero)
					id_getById_pay_money = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_money", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_money);
			}
		}

		static IntPtr id_getById_pay_order_no;
		public static int ById_pay_order_no {
			[Register ("getById_pay_order_no", "()I", "GetGetById_pay_order_noHandler")]
			get {
				// ById_pay_order_no, Layout_OrderNo, Layout_tv_orderNo and the String_ order_no
				// properties further down each target a distinct Java getter despite their similar
				// names.
				if (id_getById_pay_order_no == IntPtr.Zero)
					id_getById_pay_order_no = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_order_no", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_order_no);
			}
		}

		static IntPtr id_getById_pay_scan;
		public static int ById_pay_scan {
			[Register ("getById_pay_scan", "()I", "GetGetById_pay_scanHandler")]
			get {
				if (id_getById_pay_scan == IntPtr.Zero)
					id_getById_pay_scan = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_scan", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_scan);
			}
		}

		/// <summary>
		/// The cached ID and class_ref both sit in static fields that this code never resets, so
		/// once set they serve all later reads.
		/// </summary>
		static IntPtr id_getById_pay_stop;
		public static int ById_pay_stop {
			[Register ("getById_pay_stop", "()I", "GetGetById_pay_stopHandler")]
			get {
				if (id_getById_pay_stop == IntPtr.Zero)
					id_getById_pay_stop = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_stop", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_stop);
			}
		}

		/// <summary>
		/// ById_pay_str_btnCancel is a separate getter from ById_btnCancel; the two share no field
		/// and are looked up separately.
		/// </summary>
		static IntPtr id_getById_pay_str_btnCancel;
		public static int ById_pay_str_btnCancel {
			[Register ("getById_pay_str_btnCancel", "()I", "GetGetById_pay_str_btnCancelHandler")]
			get {
				if (id_getById_pay_str_btnCancel == IntPtr.Zero)
					id_getById_pay_str_btnCancel = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_str_btnCancel", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_str_btnCancel);
			}
		}

		static IntPtr id_getById_pay_str_btnOk;
		public static int ById_pay_str_btnOk {
			[Register ("getById_pay_str_btnOk", "()I", "GetGetById_pay_str_btnOkHandler")]
			get {
				if (id_getById_pay_str_btnOk == IntPtr.Zero)
					id_getById_pay_str_btnOk = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_str_btnOk", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_str_btnOk);
			}
		}

		static IntPtr id_getById_pay_title_qq;
		public static int ById_pay_title_qq {
			[Register ("getById_pay_title_qq", "()I", "GetGetById_pay_title_qqHandler")]
			get {
				// The qq and zfb variants resolve separate getters, and nothing in this class
				// chooses between them; a caller picks one by reading it.
				if (id_getById_pay_title_qq == IntPtr.Zero)
					id_getById_pay_title_qq = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_title_qq", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_title_qq);
			}
		}

		static IntPtr id_getById_pay_title_zfb;
		public static int ById_pay_title_zfb {
			[Register ("getById_pay_title_zfb", "()I", "GetGetById_pay_title_zfbHandler")]
			get {
				if (id_getById_pay_title_zfb == IntPtr.Zero)
					id_getById_pay_title_zfb = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_title_zfb", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_title_zfb);
			}
		}

		static IntPtr id_getById_pay_tv_info;
		public static int ById_pay_tv_info {
			[Register ("getById_pay_tv_info", "()I", "GetGetById_pay_tv_infoHandler")]
			get {
				if (id_getById_pay_tv_info == IntPtr.Zero)
					id_getById_pay_tv_info = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_tv_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_tv_info);
			}
		}

		/// <summary>
		/// getById_pay_unFinished keeps its mixed case. JNI method names are case-sensitive, so the
		/// lookup string must match letter for letter.
		/// </summary>
		static IntPtr id_getById_pay_unFinished;
		public static int ById_pay_unFinished {
			[Register ("getById_pay_unFinished", "()I", "GetGetById_pay_unFinishedHandler")]
			get {
				if (id_getById_pay_unFinished == IntPtr.Zero)
					id_getById_pay_unFinished = JNIEnv.GetStaticMethodID (class_ref, "getById_pay_unFinished", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_pay_unFinished);
			}
		}

		static IntPtr id_getById_title;
		public static int ById_title {
			[Register ("getById_title", "()I", "GetGetById_titleHandler")]
			get {
				if (id_getById_title == IntPtr.Zero)
					id_getById_title = JNIEnv.GetStaticMethodID (class_ref, "getById_title", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_title);
			}
		}

		static IntPtr id_getById_title_prompt;
		public static int ById_title_prompt {
			[Register ("getById_title_prompt", "()I", "GetGetById_title_promptHandler")]
			get {
				if (id_getById_title_prompt == IntPtr.Zero)
					id_getById_title_prompt = JNIEnv.GetStaticMethodID (class_ref, "getById_title_prompt", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_title_prompt);
			}
		}

		/// <summary>
		/// This is the last of the 28 ById_ properties. From here the prefix changes to Drawable_,
		/// then Layout_, String_ and Style_, mirroring the Java getter prefixes, while the code
		/// pattern stays the same.
		/// </summary>
		static IntPtr id_getById_tv_dialog;
		public static int ById_tv_dialog {
			[Register ("getById_tv_dialog", "()I", "GetGetById_tv_dialogHandler")]
			get {
				if (id_getById_tv_dialog == IntPtr.Zero)
					id_getById_tv_dialog = JNIEnv.GetStaticMethodID (class_ref, "getById_tv_dialog", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getById_tv_dialog);
			}
		}

		/// <summary>
		/// Drawable_ group of nine getters through Drawable_zfbscan_logo, with the same lazy ID
		/// lookup and int result as the ById_ group.
		/// </summary>
		static IntPtr id_getDrawable_n_code_green_bg;
		public static int Drawable_n_code_green_bg {
			[Register ("getDrawable_n_code_green_bg", "()I", "GetGetDrawable_n_code_green_bgHandler")]
			get {
				if (id_getDrawable_n_code_green_bg == IntPtr.Zero)
					id_getDrawable_n_code_green_bg = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_n_code_green_bg", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_n_code_green_bg);
			}
		}

		static IntPtr id_getDrawable_n_right_select;
		public static int Drawable_n_right_select {
			[Register ("getDrawable_n_right_select", "()I", "GetGetDrawable_n_right_selectHandler")]
			get {
				if (id_getDrawable_n_right_select == IntPtr.Zero)
					id_getDrawable_n_right_select = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_n_right_select", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_n_right_select);
			}
		}

		static IntPtr id_getDrawable_qq_img;
		public static int Drawable_qq_img {
			[Register ("getDrawable_qq_img", "()I", "GetGetDrawable_qq_imgHandler")]
			get {
				// Drawable_qq_img, Drawable_qq_logo and Drawable_qqscan_logo reach three separate
				// Java getters, each with its own cached ID.
				if (id_getDrawable_qq_img == IntPtr.Zero)
					id_getDrawable_qq_img = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_qq_img", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_qq_img);
			}
		}

		static IntPtr id_getDrawable_qq_logo;
		public static int Drawable_qq_logo {
			[Register ("getDrawable_qq_logo", "()I", "GetGetDrawable_qq_logoHandler")]
			get {
				if (id_getDrawable_qq_logo == IntPtr.Zero)
					id_getDrawable_qq_logo = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_qq_logo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_qq_logo);
			}
		}

		static IntPtr id_getDrawable_qqscan_logo;
		public static int Drawable_qqscan_logo {
			[Register ("getDrawable_qqscan_logo", "()I", "GetGetDrawable_qqscan_logoHandler")]
			get {
				if (id_getDrawable_qqscan_logo == IntPtr.Zero)
					id_getDrawable_qqscan_logo = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_qqscan_logo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_qqscan_logo);
			}
		}

		static IntPtr id_getDrawable_wxscan_logo;
		public static int Drawable_wxscan_logo {
			[Register ("getDrawable_wxscan_logo", "()I", "GetGetDrawable_wxscan_logoHandler")]
			get {
				// getDrawable_wxscan_logo is found by this string alone. A misspelling still
				// compiles and fails only on the first read.
				if (id_getDrawable_wxscan_logo == IntPtr.Zero)
					id_getDrawable_wxscan_logo = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_wxscan_logo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_wxscan_logo);
			}
		}

		static IntPtr id_getDrawable_zfb_img;
		public static int Drawable_zfb_img {
			[Register ("getDrawable_zfb_img", "()I", "GetGetDrawable_zfb_imgHandler")]
			get {
				if (id_getDrawable_zfb_img == IntPtr.Zero)
					id_getDrawable_zfb_img = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_zfb_img", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_zfb_img);
			}
		}

		static IntPtr id_getDrawable_zfb_logo;
		public static int Drawable_zfb_logo {
			[Register ("getDrawable_zfb_logo", "()I", "GetGetDrawable_zfb_logoHandler")]
			get {
				if (id_getDrawable_zfb_logo == IntPtr.Zero)
					id_getDrawable_zfb_logo = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_zfb_logo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_zfb_logo);
			}
		}

		static IntPtr id_getDrawable_zfbscan_logo;
		public static int Drawable_zfbscan_logo {
			[Register ("getDrawable_zfbscan_logo", "()I", "GetGetDrawable_zfbscan_logoHandler")]
			get {
				if (id_getDrawable_zfbscan_logo == IntPtr.Zero)
					id_getDrawable_zfbscan_logo = JNIEnv.GetStaticMethodID (class_ref, "getDrawable_zfbscan_logo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDrawable_zfbscan_logo);
			}
		}

		/// <summary>
		/// Layout_ group of 41 properties from Layout_Money through Layout_zfb_scan. Capitalized
		/// and lower-case names sit side by side, and each must match its Java getter's case
		/// exactly.
		/// </summary>
		static IntPtr id_getLayout_Money;
		public static int Layout_Money {
			[Register ("getLayout_Money", "()I", "GetGetLayout_MoneyHandler")]
			get {
				if (id_getLayout_Money == IntPtr.Zero)
					id_getLayout_Money = JNIEnv.GetStaticMethodID (class_ref, "getLayout_Money", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_Money);
			}
		}

		static IntPtr id_getLayout_OrderNo;
		public static int Layout_OrderNo {
			[Register ("getLayout_OrderNo", "()I", "GetGetLayout_OrderNoHandler")]
			get {
				if (id_getLayout_OrderNo == IntPtr.Zero)
					id_getLayout_OrderNo = JNIEnv.GetStaticMethodID (class_ref, "getLayout_OrderNo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_OrderNo);
			}
		}

		static IntPtr id_getLayout_OrderTimer;
		public static int Layout_OrderTimer {
			[Register ("getLayout_OrderTimer", "()I", "GetGetLayout_OrderTimerHandler")]
			get {
				if (id_getLayout_OrderTimer == IntPtr.Zero)
					id_getLayout_OrderTimer = JNIEnv.GetStaticMethodID (class_ref, "getLayout_OrderTimer", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_OrderTimer);
			}
		}

		static IntPtr id_getLayout_Result;
		public static int Layout_Result {
			[Register ("getLayout_Result", "()I", "GetGetLayout_ResultHandler")]
			get {
				if (id_getLayout_Result == IntPtr.Zero)
					id_getLayout_Result = JNIEnv.GetStaticMethodID (class_ref, "getLayout_Result", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_Result);
			}
		}

		/// <summary>
		/// Layout_dialog, Layout_dialog_info and Layout_dialog_prompt each keep their own ID;
		/// overlap in their names has no effect on lookup.
		/// </summary>
		static IntPtr id_getLayout_dialog;
		public static int Layout_dialog {
			[Register ("getLayout_dialog", "()I", "GetGetLayout_dialogHandler")]
			get {
				if (id_getLayout_dialog == IntPtr.Zero)
					id_getLayout_dialog = JNIEnv.GetStaticMethodID (class_ref, "getLayout_dialog", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_dialog);
			}
		}

		static IntPtr id_getLayout_dialog_info;
		public static int Layout_dialog_info {
			[Register ("getLayout_dialog_info", "()I", "GetGetLayout_dialog_infoHandler")]
			get {
				if (id_getLayout_dialog_info == IntPtr.Zero)
					id_getLayout_dialog_info = JNIEnv.GetStaticMethodID (class_ref, "getLayout_dialog_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_dialog_info);
			}
		}

		static IntPtr id_getLayout_dialog_prompt;
		public static int Layout_dialog_prompt {
			[Register ("getLayout_dialog_prompt", "()I", "GetGetLayout_dialog_promptHandler")]
			get {
				if (id_getLayout_dialog_prompt == IntPtr.Zero)
					id_getLayout_dialog_prompt = JNIEnv.GetStaticMethodID (class_ref, "getLayout_dialog_prompt", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_dialog_prompt);
			}
		}

		static IntPtr id_getLayout_finsh;
		public static int Layout_finsh {
			[Register ("getLayout_finsh", "()I", "GetGetLayout_finshHandler")]
			get {
				// The lookup string keeps the spelling getLayout_finsh, matching the Java getter
				// it must find.
				if (id_getLayout_finsh == IntPtr.Zero)
					id_getLayout_finsh = JNIEnv.GetStaticMethodID (class_ref, "getLayout_finsh", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_finsh);
			}
		}

		static IntPtr id_getLayout_img;
		public static int Layout_img {
			[Register ("getLayout_img", "()I", "GetGetLayout_imgHandler")]
			get {
				if (id_getLayout_img == IntPtr.Zero)
					id_getLayout_img = JNIEnv.GetStaticMethodID (class_ref, "getLayout_img", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_img);
			}
		}

		static IntPtr id_getLayout_iv_imgstate;
		public static int Layout_iv_imgstate {
			[Register ("getLayout_iv_imgstate", "()I", "GetGetLayout_iv_imgstateHandler")]
			get {
				if (id_getLayout_iv_imgstate == IntPtr.Zero)
					id_getLayout_iv_imgstate = JNIEnv.GetStaticMethodID (class_ref, "getLayout_iv_imgstate", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_iv_imgstate);
			}
		}

		static IntPtr id_getLayout_iv_payType;
		public static int Layout_iv_payType {
			[Register ("getLayout_iv_payType", "()I", "GetGetLayout_iv_payTypeHandler")]
			get {
				if (id_getLayout_iv_payType == IntPtr.Zero)
					id_getLayout_iv_payType = JNIEnv.GetStaticMethodID (class_ref, "getLayout_iv_payType", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_iv_payType);
			}
		}

		/// <summary>
		/// Layout_layBack and Layout_lay_back differ only in case and an underscore, yet they call
		/// two distinct Java getters with separate ID fields.
		/// </summary>
		static IntPtr id_getLayout_layBack;
		public static int Layout_layBack {
			[Register ("getLayout_layBack", "()I", "GetGetLayout_layBackHandler")]
			get {
				if (id_getLayout_layBack == IntPtr.Zero)
					id_getLayout_layBack = JNIEnv.GetStaticMethodID (class_ref, "getLayout_layBack", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_layBack);
			}
		}

		static IntPtr id_getLayout_lay_back;
		public static int Layout_lay_back {
			[Register ("getLayout_lay_back", "()I", "GetGetLayout_lay_backHandler")]
			get {
				if (id_getLayout_lay_back == IntPtr.Zero)
					id_getLayout_lay_back = JNIEnv.GetStaticMethodID (class_ref, "getLayout_lay_back", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_lay_back);
			}
		}

		static IntPtr id_getLayout_ll_state;
		public static int Layout_ll_state {
			[Register ("getLayout_ll_state", "()I", "GetGetLayout_ll_stateHandler")]
			get {
				if (id_getLayout_ll_state == IntPtr.Zero)
					id_getLayout_ll_state = JNIEnv.GetStaticMethodID (class_ref, "getLayout_ll_state", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_ll_state);
			}
		}

		static IntPtr id_getLayout_pay;
		public static int Layout_pay {
			[Register ("getLayout_pay", "()I", "GetGetLayout_payHandler")]
			get {
				if (id_getLayout_pay == IntPtr.Zero)
					id_getLayout_pay = JNIEnv.GetStaticMethodID (class_ref, "getLayout_pay", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_pay);
			}
		}

		static IntPtr id_getLayout_pay_complete;
		public static int Layout_pay_complete {
			[Register ("getLayout_pay_complete", "()I", "GetGetLayout_pay_completeHandler")]
			get {
				if (id_getLayout_pay_complete == IntPtr.Zero)
					id_getLayout_pay_complete = JNIEnv.GetStaticMethodID (class_ref, "getLayout_pay_complete", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_pay_complete);
			}
		}

		static IntPtr id_getLayout_pay_dialog_check;
		public static int Layout_pay_dialog_check {
			[Register ("getLayout_pay_dialog_check", "()I", "GetGetLayout_pay_dialog_checkHandler")]
			get {
				if (id_getLayout_pay_dialog_check == IntPtr.Zero)
					id_getLayout_pay_dialog_check = JNIEnv.GetStaticMethodID (class_ref, "getLayout_pay_dialog_check", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_pay_dialog_check);
			}
		}

		/// <summary>
		/// Layout_pay_qq_wap and Layout_pay_wx_wap follow the same pattern with separate caches;
		/// reading one never resolves the other.
		/// </summary>
		static IntPtr id_getLayout_pay_qq_wap;
		public static int Layout_pay_qq_wap {
			[Register ("getLayout_pay_qq_wap", "()I", "GetGetLayout_pay_qq_wapHandler")]
			get {
				if (id_getLayout_pay_qq_wap == IntPtr.Zero)
					id_getLayout_pay_qq_wap = JNIEnv.GetStaticMethodID (class_ref, "getLayout_pay_qq_wap", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_pay_qq_wap);
			}
		}

		static IntPtr id_getLayout_pay_title;
		public static int Layout_pay_title {
			[Register ("getLayout_pay_title", "()I", "GetGetLayout_pay_titleHandler")]
			get {
				if (id_getLayout_pay_title == IntPtr.Zero)
					id_getLayout_pay_title = JNIEnv.GetStaticMethodID (class_ref, "getLayout_pay_title", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_pay_title);
			}
		}

		static IntPtr id_getLayout_pay_wx_wap;
		public static int Layout_pay_wx_wap {
			[Register ("getLayout_pay_wx_wap", "()I", "GetGetLayout_pay_wx_wapHandler")]
			get {
				if (id_getLayout_pay_wx_wap == IntPtr.Zero)
					id_getLayout_pay_wx_wap = JNIEnv.GetStaticMethodID (class_ref, "getLayout_pay_wx_wap", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_pay_wx_wap);
			}
		}

		static IntPtr id_getLayout_qq_scan;
		public static int Layout_qq_scan {
			[Register ("getLayout_qq_scan", "()I", "GetGetLayout_qq_scanHandler")]
			get {
				if (id_getLayout_qq_scan == IntPtr.Zero)
					id_getLayout_qq_scan = JNIEnv.GetStaticMethodID (class_ref, "getLayout_qq_scan", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_qq_scan);
			}
		}

		static IntPtr id_getLayout_qrcode;
		public static int Layout_qrcode {
			[Register ("getLayout_qrcode", "()I", "GetGetLayout_qrcodeHandler")]
			get {
				if (id_getLayout_qrcode == IntPtr.Zero)
					id_getLayout_qrcode = JNIEnv.GetStaticMethodID (class_ref, "getLayout_qrcode", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_qrcode);
			}
		}

		static IntPtr id_getLayout_rl_pay_mch;
		public static int Layout_rl_pay_mch {
			[Register ("getLayout_rl_pay_mch", "()I", "GetGetLayout_rl_pay_mchHandler")]
			get {
				// Like every getter here, this one needs the Java class loaded. A failure of
				// class_ref surfaces from this line before any method lookup happens.
				if (id_getLayout_rl_pay_mch == IntPtr.Zero)
					id_getLayout_rl_pay_mch = JNIEnv.GetStaticMethodID (class_ref, "getLayout_rl_pay_mch", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_rl_pay_mch);
			}
		}

		static IntPtr id_getLayout_tv_money;
		public static int Layout_tv_money {
			[Register ("getLayout_tv_money", "()I", "GetGetLayout_tv_moneyHandler")]
			get {
				if (id_getLayout_tv_money == IntPtr.Zero)
					id_getLayout_tv_money = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_money", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_money);
			}
		}

		static IntPtr id_getLayout_tv_orderNo;
		public static int Layout_tv_orderNo {
			[Register ("getLayout_tv_orderNo", "()I", "GetGetLayout_tv_orderNoHandler")]
			get {
				if (id_getLayout_tv_orderNo == IntPtr.Zero)
					id_getLayout_tv_orderNo = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_orderNo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_orderNo);
			}
		}

		static IntPtr id_getLayout_tv_order_state;
		public static int Layout_tv_order_state {
			[Register ("getLayout_tv_order_state", "()I", "GetGetLayout_tv_order_stateHandler")]
			get {
				if (id_getLayout_tv_order_state == IntPtr.Zero)
					id_getLayout_tv_order_state = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_order_state", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_order_state);
			}
		}

		static IntPtr id_getLayout_tv_order_time;
		public static int Layout_tv_order_time {
			[Register ("getLayout_tv_order_time", "()I", "GetGetLayout_tv_order_timeHandler")]
			get {
				if (id_getLayout_tv_order_time == IntPtr.Zero)
					id_getLayout_tv_order_time = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_order_time", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_order_time);
			}
		}

		static IntPtr id_getLayout_tv_pay_body;
		public static int Layout_tv_pay_body {
			[Register ("getLayout_tv_pay_body", "()I", "GetGetLayout_tv_pay_bodyHandler")]
			get {
				if (id_getLayout_tv_pay_body == IntPtr.Zero)
					id_getLayout_tv_pay_body = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_pay_body", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_pay_body);
			}
		}

		static IntPtr id_getLayout_tv_pay_info;
		public static int Layout_tv_pay_info {
			[Register ("getLayout_tv_pay_info", "()I", "GetGetLayout_tv_pay_infoHandler")]
			get {
				if (id_getLayout_tv_pay_info == IntPtr.Zero)
					id_getLayout_tv_pay_info = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_pay_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_pay_info);
			}
		}

		static IntPtr id_getLayout_tv_pay_mch;
		public static int Layout_tv_pay_mch {
			[Register ("getLayout_tv_pay_mch", "()I", "GetGetLayout_tv_pay_mchHandler")]
			get {
				if (id_getLayout_tv_pay_mch == IntPtr.Zero)
					id_getLayout_tv_pay_mch = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_pay_mch", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_pay_mch);
			}
		}

		/// <summary>
		/// Layout_tv_pay_mch_order is not derived from Layout_tv_pay_mch; each resolves its own
		/// Java method on its own first read.
		/// </summary>
		static IntPtr id_getLayout_tv_pay_mch_order;
		public static int Layout_tv_pay_mch_order {
			[Register ("getLayout_tv_pay_mch_order", "()I", "GetGetLayout_tv_pay_mch_orderHandler")]
			get {
				if (id_getLayout_tv_pay_mch_order == IntPtr.Zero)
					id_getLayout_tv_pay_mch_order = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_pay_mch_order", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_pay_mch_order);
			}
		}

		static IntPtr id_getLayout_tv_pay_tel;
		public static int Layout_tv_pay_tel {
			[Register ("getLayout_tv_pay_tel", "()I", "GetGetLayout_tv_pay_telHandler")]
			get {
				if (id_getLayout_tv_pay_tel == IntPtr.Zero)
					id_getLayout_tv_pay_tel = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_pay_tel", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_pay_tel);
			}
		}

		static IntPtr id_getLayout_tv_pay_transNo;
		public static int Layout_tv_pay_transNo {
			[Register ("getLayout_tv_pay_transNo", "()I", "GetGetLayout_tv_pay_transNoHandler")]
			get {
				if (id_getLayout_tv_pay_transNo == IntPtr.Zero)
					id_getLayout_tv_pay_transNo = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_pay_transNo", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_pay_transNo);
			}
		}

		static IntPtr id_getLayout_tv_pay_wx_order;
		public static int Layout_tv_pay_wx_order {
			[Register ("getLayout_tv_pay_wx_order", "()I", "GetGetLayout_tv_pay_wx_orderHandler")]
			get {
				if (id_getLayout_tv_pay_wx_order == IntPtr.Zero)
					id_getLayout_tv_pay_wx_order = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_pay_wx_order", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_pay_wx_order);
			}
		}

		/// <summary>
		/// The Java name getLayout_tv_tv_bank repeats tv_, and the repeated part must stay in the
		/// lookup string.
		/// </summary>
		static IntPtr id_getLayout_tv_tv_bank;
		public static int Layout_tv_tv_bank {
			[Register ("getLayout_tv_tv_bank", "()I", "GetGetLayout_tv_tv_bankHandler")]
			get {
				if (id_getLayout_tv_tv_bank == IntPtr.Zero)
					id_getLayout_tv_tv_bank = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tv_tv_bank", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tv_tv_bank);
			}
		}

		static IntPtr id_getLayout_tx_pay_wx_title;
		public static int Layout_tx_pay_wx_title {
			[Register ("getLayout_tx_pay_wx_title", "()I", "GetGetLayout_tx_pay_wx_titleHandler")]
			get {
				if (id_getLayout_tx_pay_wx_title == IntPtr.Zero)
					id_getLayout_tx_pay_wx_title = JNIEnv.GetStaticMethodID (class_ref, "getLayout_tx_pay_wx_title", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_tx_pay_wx_title);
			}
		}

		static IntPtr id_getLayout_wx_app;
		public static int Layout_wx_app {
			[Register ("getLayout_wx_app", "()I", "GetGetLayout_wx_appHandler")]
			get {
				if (id_getLayout_wx_app == IntPtr.Zero)
					id_getLayout_wx_app = JNIEnv.GetStaticMethodID (class_ref, "getLayout_wx_app", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_wx_app);
			}
		}

		static IntPtr id_getLayout_wx_scan;
		public static int Layout_wx_scan {
			[Register ("getLayout_wx_scan", "()I", "GetGetLayout_wx_scanHandler")]
			get {
				if (id_getLayout_wx_scan == IntPtr.Zero)
					id_getLayout_wx_scan = JNIEnv.GetStaticMethodID (class_ref, "getLayout_wx_scan", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_wx_scan);
			}
		}

		/// <summary>
		/// Same lazy pattern: the field is filled once, and each later read makes only the JNI call
		/// below.
		/// </summary>
		static IntPtr id_getLayout_wx_state_info;
		public static int Layout_wx_state_info {
			[Register ("getLayout_wx_state_info", "()I", "GetGetLayout_wx_state_infoHandler")]
			get {
				if (id_getLayout_wx_state_info == IntPtr.Zero)
					id_getLayout_wx_state_info = JNIEnv.GetStaticMethodID (class_ref, "getLayout_wx_state_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_wx_state_info);
			}
		}

		static IntPtr id_getLayout_zfb_app;
		public static int Layout_zfb_app {
			[Register ("getLayout_zfb_app", "()I", "GetGetLayout_zfb_appHandler")]
			get {
				if (id_getLayout_zfb_app == IntPtr.Zero)
					id_getLayout_zfb_app = JNIEnv.GetStaticMethodID (class_ref, "getLayout_zfb_app", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_zfb_app);
			}
		}

		static IntPtr id_getLayout_zfb_scan;
		public static int Layout_zfb_scan {
			[Register ("getLayout_zfb_scan", "()I", "GetGetLayout_zfb_scanHandler")]
			get {
				// This is the last Layout_ getter; the String_ group follows.
				if (id_getLayout_zfb_scan == IntPtr.Zero)
					id_getLayout_zfb_scan = JNIEnv.GetStaticMethodID (class_ref, "getLayout_zfb_scan", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getLayout_zfb_scan);
			}
		}

		/// <summary>
		/// String_ group of eight getters. Despite the prefix, they return an int from Java, not a
		/// string.
		/// </summary>
		static IntPtr id_getString_pay_qq_order_no;
		public static int String_pay_qq_order_no {
			[Register ("getString_pay_qq_order_no", "()I", "GetGetString_pay_qq_order_noHandler")]
			get {
				if (id_getString_pay_qq_order_no == IntPtr.Zero)
					id_getString_pay_qq_order_no = JNIEnv.GetStaticMethodID (class_ref, "getString_pay_qq_order_no", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_pay_qq_order_no);
			}
		}

		static IntPtr id_getString_pay_rcode_info;
		public static int String_pay_rcode_info {
			[Register ("getString_pay_rcode_info", "()I", "GetGetString_pay_rcode_infoHandler")]
			get {
				if (id_getString_pay_rcode_info == IntPtr.Zero)
					id_getString_pay_rcode_info = JNIEnv.GetStaticMethodID (class_ref, "getString_pay_rcode_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_pay_rcode_info);
			}
		}

		static IntPtr id_getString_pay_spay_info;
		public static int String_pay_spay_info {
			[Register ("getString_pay_spay_info", "()I", "GetGetString_pay_spay_infoHandler")]
			get {
				if (id_getString_pay_spay_info == IntPtr.Zero)
					id_getString_pay_spay_info = JNIEnv.GetStaticMethodID (class_ref, "getString_pay_spay_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_pay_spay_info);
			}
		}

		static IntPtr id_getString_pay_success_prompt;
		public static int String_pay_success_prompt {
			[Register ("getString_pay_success_prompt", "()I", "GetGetString_pay_success_promptHandler")]
			get {
				if (id_getString_pay_success_prompt == IntPtr.Zero)
					id_getString_pay_success_prompt = JNIEnv.GetStaticMethodID (class_ref, "getString_pay_success_prompt", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_pay_success_prompt);
			}
		}

		static IntPtr id_getString_pay_zfb_order_no;
		public static int String_pay_zfb_order_no {
			[Register ("getString_pay_zfb_order_no", "()I", "GetGetString_pay_zfb_order_noHandler")]
			get {
				if (id_getString_pay_zfb_order_no == IntPtr.Zero)
					id_getString_pay_zfb_order_no = JNIEnv.GetStaticMethodID (class_ref, "getString_pay_zfb_order_no", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_pay_zfb_order_no);
			}
		}

		static IntPtr id_getString_pay_zfb_rcode_info;
		public static int String_pay_zfb_rcode_info {
			[Register ("getString_pay_zfb_rcode_info", "()I", "GetGetString_pay_zfb_rcode_infoHandler")]
			get {
				if (id_getString_pay_zfb_rcode_info == IntPtr.Zero)
					id_getString_pay_zfb_rcode_info = JNIEnv.GetStaticMethodID (class_ref, "getString_pay_zfb_rcode_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_pay_zfb_rcode_info);
			}
		}

		/// <summary>
		/// This carries the longest getter name in the class. The whole string, including
		/// scan_state_info, is what JNI matches.
		/// </summary>
		static IntPtr id_getString_pay_zfb_scan_state_info;
		public static int String_pay_zfb_scan_state_info {
			[Register ("getString_pay_zfb_scan_state_info", "()I", "GetGetString_pay_zfb_scan_state_infoHandler")]
			get {
				if (id_getString_pay_zfb_scan_state_info == IntPtr.Zero)
					id_getString_pay_zfb_scan_state_info = JNIEnv.GetStaticMethodID (class_ref, "getString_pay_zfb_scan_state_info", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_pay_zfb_scan_state_info);
			}
		}

		/// <summary>
		/// Same lookup-then-call shape as every other String_ property, with nothing cached but the
		/// method ID.
		/// </summary>
		static IntPtr id_getString_wft_title;
		public static int String_wft_title {
			[Register ("getString_wft_title", "()I", "GetGetString_wft_titleHandler")]
			get {
				if (id_getString_wft_title == IntPtr.Zero)
					id_getString_wft_title = JNIEnv.GetStaticMethodID (class_ref, "getString_wft_title", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getString_wft_title);
			}
		}

		/// <summary>
		/// The only Style_ property, and the last member of the class; a new getter needs nothing
		/// beyond this same field, Register and lookup-then-call pattern.
		/// </summary>
		static IntPtr id_getStyle_dialog;
		public static int Style_dialog {
			[Register ("getStyle_dialog", "()I", "GetGetStyle_dialogHandler")]
			get {
				if (id_getStyle_dialog == IntPtr.Zero)
					id_getStyle_dialog = JNIEnv.GetStaticMethodID (class_ref, "getStyle_dialog", "()I");
				// Like every getter above, this returns the Java result directly, with no
				// managed-side check or transformation.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getStyle_dialog);
			}
		}
	}
}

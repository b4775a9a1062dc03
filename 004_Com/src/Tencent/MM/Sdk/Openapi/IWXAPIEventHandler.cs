// Binding of the Java interface com.tencent.mm.sdk.openapi.IWXAPIEventHandler (old WeChat SDK), which IWXAPI.HandleIntent names.
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Openapi {

	/// <summary>
	/// The third argument names the invoker type used to wrap, for managed callers, a Java object
	/// that implements this interface.
	/// </summary>
	[Register ("com/tencent/mm/sdk/openapi/IWXAPIEventHandler", "", "Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandlerInvoker")]
	public interface IWXAPIEventHandler : IJavaObject, IDisposable {

		/// <summary>
		/// Java calls onReq with a request and onResp with a response; each connector names the
		/// invoker handler that routes the Java call here.
		/// </summary>
		[Register ("onReq", "(Lcom/tencent/mm/sdk/modelbase/BaseReq;)V", "GetOnReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandlerInvoker, RENREDEX.Binding.Android")]
		void OnReq (global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0);

		/// <summary>
		/// A response's errCode and getType() are read through WXError and Type.
		/// </summary>
		[Register ("onResp", "(Lcom/tencent/mm/sdk/modelbase/BaseResp;)V", "GetOnResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandlerInvoker, RENREDEX.Binding.Android")]
		void OnResp (global::Com.Tencent.MM.Sdk.Modelbase.BaseResp p0);
	}
}

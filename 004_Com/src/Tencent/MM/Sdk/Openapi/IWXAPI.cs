/*
 * Declares the C# side of a Java interface in an Android binding. Each member's Register attribute
 * ties it to a Java method name and its JNI signature, and names a handler getter on IWXAPIInvoker
 * in the RENREDEX.Binding.Android assembly. Java objects of this type are reached through that
 * invoker class.
 */
using System;
using Com.Switfpass.Pay.Service;
using Com.Tencent.MM.Sdk.Openapi;
namespace Com.Tencent.MM.Sdk.Openapi
{
    /// <summary>
    /// The third argument names the invoker type used to wrap a Java object that implements this
    /// interface; the second argument, a JNI signature, is empty at the type level.
    /// </summary>
    [global::Android.Runtime.Register("com/tencent/mm/sdk/openapi/IWXAPI", "", "Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker")]
    public interface IWXAPI : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        bool IsWXAppInstalled
        {
            // "()Z" is the JNI signature of a method with no arguments that returns a Java
            // boolean, exposed here as a C# bool getter.
            [global::Android.Runtime.Register("isWXAppInstalled", "()Z", "GetIsWXAppInstalledHandler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
            get;
        }

        bool IsWXAppSupportAPI
        {
            [global::Android.Runtime.Register("isWXAppSupportAPI", "()Z", "GetIsWXAppSupportAPIHandler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
            get;
        }

        int WXAppSupportAPI
        {
            // The Java method is getWXAppSupportAPI, and "()I" means it takes no arguments and
            // returns an int.
            [global::Android.Runtime.Register("getWXAppSupportAPI", "()I", "GetGetWXAppSupportAPIHandler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
            get;
        }

        /// <summary>
        /// "()V" marks a method with no arguments and no result.
        /// </summary>
        [global::Android.Runtime.Register("detach", "()V", "GetDetachHandler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
        void Detach();

        /// <summary>
        /// The signature gives both parameter types by their Java class paths, so p0 maps to an
        /// Android Intent and p1 to an IWXAPIEventHandler.
        /// </summary>
        [global::Android.Runtime.Register("handleIntent", "(Landroid/content/Intent;Lcom/tencent/mm/sdk/openapi/IWXAPIEventHandler;)Z", "GetHandleIntent_Landroid_content_Intent_Lcom_tencent_mm_sdk_openapi_IWXAPIEventHandler_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
        bool HandleIntent(global::Android.Content.Intent p0, IWXAPIEventHandler p1);

        [global::Android.Runtime.Register("openWXApp", "()Z", "GetOpenWXAppHandler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
        bool OpenWXApp();

        [global::Android.Runtime.Register("registerApp", "(Ljava/lang/String;)Z", "GetRegisterApp_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
        bool RegisterApp(string p0);

        /// <summary>
        /// The parameter is the base request type, so any subclass of BaseReq can be passed;
        /// SendResp below does the same with BaseResp.
        /// </summary>
        [global::Android.Runtime.Register("sendReq", "(Lcom/tencent/mm/sdk/modelbase/BaseReq;)Z", "GetSendReq_Lcom_tencent_mm_sdk_modelbase_BaseReq_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
        bool SendReq(global::Com.Tencent.MM.Sdk.Modelbase.BaseReq p0);

        [global::Android.Runtime.Register("sendResp", "(Lcom/tencent/mm/sdk/modelbase/BaseResp;)Z", "GetSendResp_Lcom_tencent_mm_sdk_modelbase_BaseResp_Handler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
        bool SendResp(global::Com.Tencent.MM.Sdk.Modelbase.BaseResp p0);

        [global::Android.Runtime.Register("unregisterApp", "()V", "GetUnregisterAppHandler:Com.Tencent.MM.Sdk.Openapi.IWXAPIInvoker, RENREDEX.Binding.Android")]
        void UnregisterApp();
    }
}

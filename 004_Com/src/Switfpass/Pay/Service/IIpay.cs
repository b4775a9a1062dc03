/*
 * Declares the C# side of the Java interface com/switfpass/pay/service/Ipay, whose one method
 * takes an Android activity.
 */
namespace Com.Switfpass.Pay.Service
{
    [global::Android.Runtime.Register("com/switfpass/pay/service/Ipay", "", "Com.Switfpass.Pay.Service.IIpayInvoker")]
    public interface IIpay : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// The descriptor "(Landroid/app/Activity;)V" means one Activity argument and no return
        /// value.
        /// </summary>
        [global::Android.Runtime.Register("pay", "(Landroid/app/Activity;)V", "GetPay_Landroid_app_Activity_Handler:Com.Switfpass.Pay.Service.IIpayInvoker, RENREDEX.Binding.Android")]
        void Pay(global::Android.App.Activity p0);
    }
}

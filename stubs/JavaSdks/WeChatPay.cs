// Stand-in for the WeChat OpenSDK binding's pay request (com.tencent.mm.opensdk.modelpay.PayReq);
// IWXAPI.SendReq hands it to the WeChat app's stand-in (WeChat.cs), where the user cancels it.
namespace Com.Tencent.MM.Opensdk.Modelpay
{
    public class PayReq : global::Com.Tencent.MM.Opensdk.Modelbase.BaseReq
    {
        public string AppId { get; set; }
        public string PartnerId { get; set; }
        public string PrepayId { get; set; }
        public string PackageValue { get; set; }
        public string NonceStr { get; set; }
        public string TimeStamp { get; set; }
        public string Sign { get; set; }
    }
}

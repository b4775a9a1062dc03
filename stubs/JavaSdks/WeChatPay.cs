// Stand-in for the WeChat OpenSDK binding's pay request (com.tencent.mm.opensdk.modelpay.PayReq);
// the WeChat app is not installed here, so IWXAPI.SendReq refuses it.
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

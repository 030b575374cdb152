/*
 * Sends the in-app purchase requests to the server through ProtoBufRPCUtil and brings each reply
 * back into the game. Each public Request method builds one protobuf request, copies its arguments
 * into it and queues it with addReqTask. Its paired private Handle method casts the reply to the
 * expected response type and passes it to the matching method on the global IAPManager singleton.
 * The 4CallBack methods build the same requests but give the caller's delegate to addReqTask
 * instead, so their replies bypass IAPManager and arrive as an uncast IExtensible. The class has
 * no fields, so calls share no state.
 */
using UnityEngine;
using net.telderix.common.util;
using net.telderix.common;
using net.telderix.common.net;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.iap;

namespace Telderix.Net
{
    public class IAPNet
    {
        public IAPNet()
        {
        }

        /// <summary>
        /// transActionSeq is copied into the request as given, with no check for null or empty.
        /// </summary>
        public void RequestIAPpreOrder(string transActionSeq)
        {
            net.telderix.gecaoshoulie.mgameproto.iap.IAPpreOrderProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPpreOrderProtoBufRequest();
            
			req.transActionSeq = transActionSeq;
			
			// Nothing is returned; the reply, when addReqTask delivers it, goes to
			// HandleIAPpreOrderProtoBufResponse.
			ProtoBufRPCUtil.addReqTask(req, HandleIAPpreOrderProtoBufResponse, true);
        }

        private void HandleIAPpreOrderProtoBufResponse(IExtensible obj)
        {
            // The as cast gives null when obj is null or of another type, and that null is still
            // passed on to IAPManager, so the cast does not filter out unexpected replies; every
            // Handle method in this class does the same.
            IAPpreOrderProtoBufResponse res = obj as IAPpreOrderProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.IAPManager>.Instance.HandleIAPpreOrder(res);
        }

        /// <summary>
        /// The receipt JSON and its MD5 are both sent exactly as passed; nothing here computes or
        /// checks the hash, so keeping the two in step is up to the caller.
        /// </summary>
        public void RequestIAPreportPiaoju(string iapReceiptJson, string iapReceiptJsonMd5)
        {
            net.telderix.gecaoshoulie.mgameproto.iap.IAPreportPiaojuProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPreportPiaojuProtoBufRequest();
            
			req.iapReceiptJson = iapReceiptJson;
			req.iapReceiptJsonMd5 = iapReceiptJsonMd5;
			
			ProtoBufRPCUtil.addReqTask(req, HandleIAPreportPiaojuProtoBufResponse, true);
        }

        private void HandleIAPreportPiaojuProtoBufResponse(IExtensible obj)
        {
            IAPreportPiaojuProtoBufResponse res = obj as IAPreportPiaojuProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.IAPManager>.Instance.HandleIAPreportPiaoju(res);
        }

        /// <summary>
        /// Fills the same two fields as RequestIAPreportPiaoju but in a request of its own type,
        /// whose reply is routed to HandleIAPretryReportPiaoju instead of HandleIAPreportPiaoju.
        /// </summary>
        public void RequestIAPretryReportPiaoju(string iapReceiptJson, string iapReceiptJsonMd5)
        {
            net.telderix.gecaoshoulie.mgameproto.iap.IAPretryReportPiaojuProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPretryReportPiaojuProtoBufRequest();
            
			req.iapReceiptJson = iapReceiptJson;
			req.iapReceiptJsonMd5 = iapReceiptJsonMd5;
			
			ProtoBufRPCUtil.addReqTask(req, HandleIAPretryReportPiaojuProtoBufResponse, true);
        }

        private void HandleIAPretryReportPiaojuProtoBufResponse(IExtensible obj)
        {
            IAPretryReportPiaojuProtoBufResponse res = obj as IAPretryReportPiaojuProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.IAPManager>.Instance.HandleIAPretryReportPiaoju(res);
        }

        public void RequestIAPGetFirstChargeInfo()
        {
            // The request is queued with no fields set.
            IAPGetFirstChargeInfoProtoBufRequest req = new IAPGetFirstChargeInfoProtoBufRequest();

			ProtoBufRPCUtil.addReqTask(req, HandleIAPGetFirstChargeInfoProtoBufResponse, true);
        }

        private void HandleIAPGetFirstChargeInfoProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            IAPGetFirstChargeInfoProtoBufResponse res = obj as IAPGetFirstChargeInfoProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.IAPManager>.Instance.HandleIAPGetFirstChargeInfo(res);
        }

        /// <summary>
        /// Besides the product id, this stamps the order with build date, platform, bundle id and
        /// version, and two device identifiers. RequestIAPElnolinUsdkPreOrderAndroid4CallBack fills
        /// the same fields, so a new field must be added in both places.
        /// </summary>
        public void RequestIAPElnolinUsdkPreOrderAndroid(string productId)
        {
            net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkPreOrderAndroidProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkPreOrderAndroidProtoBufRequest();
            
			req.productId = productId;
			req.app_build_date = net.telderix.common.UnityClientBuildInfo.buildDate;
			// Adding to string.Empty turns the RuntimePlatform enum into its member name, so on an
			// Android device the text Android is sent rather than the enum's number.
			req.app_build_platform = string.Empty + Application.platform;
			req.app_bundle_id = Application.bundleIdentifier;
			req.app_bundle_version = UnityNativeProxy.GetAppVersionName();
			req.app_u3d_duid = SystemInfo.deviceUniqueIdentifier;
			req.app_local_uuid = UnityNativeProxy.GetDeviceLocalUUID();
			req.app_device_model = SystemInfo.deviceModel;
			
			ProtoBufRPCUtil.addReqTask(req, HandleIAPElnolinUsdkPreOrderAndroidProtoBufResponse, true);
        }

        private void HandleIAPElnolinUsdkPreOrderAndroidProtoBufResponse(IExtensible obj)
        {
            IAPElnolinUsdkPreOrderAndroidProtoBufResponse res = obj as IAPElnolinUsdkPreOrderAndroidProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.IAPManager>.Instance.HandleIAPElnolinUsdkPreOrderAndroid(res);
        }

        /// <summary>
        /// productId, payStatus and transId are copied unchanged; this method gives payStatus no
        /// meaning and checks no value.
        /// </summary>
        public void RequestIAPElnolinUsdkReportOrderAndroid(string productId, int payStatus, string transId)
        {
            net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkReportOrderAndroidProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkReportOrderAndroidProtoBufRequest();
            
			req.productId = productId;
			req.payStatus = payStatus;
			req.transId = transId;
			
			ProtoBufRPCUtil.addReqTask(req, HandleIAPElnolinUsdkReportOrderAndroidProtoBufResponse, true);
        }

        private void HandleIAPElnolinUsdkReportOrderAndroidProtoBufResponse(IExtensible obj)
        {
            IAPElnolinUsdkReportOrderAndroidProtoBufResponse res = obj as IAPElnolinUsdkReportOrderAndroidProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.IAPManager>.Instance.HandleIAPElnolinUsdkReportOrderAndroid(res);
        }

        public void RequestIAPQuaveLorSdkReportOderIOS(string productId, int payStatus)
        {
            net.telderix.gecaoshoulie.mgameproto.iap.IAPQuaveLorReportOrderProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPQuaveLorReportOrderProtoBufRequest();
            
			req.productId = productId;
			req.payStatus = payStatus;
			// platform is always 1 here. This is the only QuaveLor report method, and it is the
			// iOS one.
			req.platform = 1;
			
			ProtoBufRPCUtil.addReqTask(req, HandleIAPQuaveLorSdkReportOrderIOSProtoBufResponse, true);
        }

        /// <summary>
        /// The response type here is IAPQuaveLorReportOrderProtoBufResponse, without the Sdk and
        /// IOS parts of the method names, which matters when searching for where this reply is
        /// handled.
        /// </summary>
        private void HandleIAPQuaveLorSdkReportOrderIOSProtoBufResponse(IExtensible obj)
        {
            IAPQuaveLorReportOrderProtoBufResponse res = obj as IAPQuaveLorReportOrderProtoBufResponse;

			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.IAPManager>.Instance.HandleIAPQuaveLorReportOrderIOS(res);
        }

		/// <summary>
		/// Builds the same request as RequestIAPpreOrder, but HandleIAPpreOrder on IAPManager is
		/// not called for this reply; callBack must cast the IExtensible to
		/// IAPpreOrderProtoBufResponse itself.
		/// </summary>
		public void RequestIAPpreOrder4CallBack(string transActionSeq, System.Action<IExtensible> callBack)
		{
            net.telderix.gecaoshoulie.mgameproto.iap.IAPpreOrderProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPpreOrderProtoBufRequest();

			req.transActionSeq = transActionSeq;

			// callBack goes to addReqTask unchanged, so a null callBack is not replaced with a
			// default handler here.
			ProtoBufRPCUtil.addReqTask(req, callBack, true);
        }

		/// <summary>
		/// Sends the same request type as RequestIAPreportPiaoju; callBack receives the reply that
		/// HandleIAPreportPiaoju would otherwise get, still typed as IExtensible.
		/// </summary>
		public void RequestIAPreportPiaoju4CallBack(string iapReceiptJson, string iapReceiptJsonMd5, System.Action<IExtensible> callBack)
		{
            net.telderix.gecaoshoulie.mgameproto.iap.IAPreportPiaojuProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPreportPiaojuProtoBufRequest();

			req.iapReceiptJson = iapReceiptJson;
			req.iapReceiptJsonMd5 = iapReceiptJsonMd5;

			ProtoBufRPCUtil.addReqTask(req, callBack, true);
        }

		/// <summary>
		/// The retry request type is used here too, so callBack should cast to
		/// IAPretryReportPiaojuProtoBufResponse, not the non-retry response.
		/// </summary>
		public void RequestIAPretryReportPiaoju4CallBack(string iapReceiptJson, string iapReceiptJsonMd5, System.Action<IExtensible> callBack)
		{
            net.telderix.gecaoshoulie.mgameproto.iap.IAPretryReportPiaojuProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPretryReportPiaojuProtoBufRequest();

			req.iapReceiptJson = iapReceiptJson;
			req.iapReceiptJsonMd5 = iapReceiptJsonMd5;

			ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}

		/// <summary>
		/// Same as RequestIAPGetFirstChargeInfo except for where the reply goes; the cast target in
		/// callBack is IAPGetFirstChargeInfoProtoBufResponse.
		/// </summary>
		public void RequestIAPGetFirstChargeInfo4CallBack(System.Action<IExtensible> callBack)
		{
            IAPGetFirstChargeInfoProtoBufRequest req = new IAPGetFirstChargeInfoProtoBufRequest();

			ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}

        public void RequestIAPElnolinUsdkPreOrderAndroid4CallBack(string productId, System.Action<IExtensible> callBack)
		{
            net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkPreOrderAndroidProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkPreOrderAndroidProtoBufRequest();

			req.productId = productId;
			req.app_build_date = net.telderix.common.UnityClientBuildInfo.buildDate;
			req.app_build_platform = string.Empty + Application.platform;
			req.app_bundle_id = Application.bundleIdentifier;
			req.app_bundle_version = UnityNativeProxy.GetAppVersionName();
			req.app_u3d_duid = SystemInfo.deviceUniqueIdentifier;
			req.app_local_uuid = UnityNativeProxy.GetDeviceLocalUUID();
			req.app_device_model = SystemInfo.deviceModel;

			// Only callBack sees this reply; HandleIAPElnolinUsdkPreOrderAndroid on IAPManager is
			// not involved.
			ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}

        /// <summary>
        /// Fills productId, payStatus and transId exactly as
        /// RequestIAPElnolinUsdkReportOrderAndroid does; the two differ only in who receives the
        /// reply.
        /// </summary>
        public void RequestIAPElnolinUsdkReportOrderAndroid4CallBack(string productId, int payStatus, string transId, System.Action<IExtensible> callBack)
		{
            net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkReportOrderAndroidProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.iap.IAPElnolinUsdkReportOrderAndroidProtoBufRequest();

			req.productId = productId;
			req.payStatus = payStatus;
			req.transId = transId;

			ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
	}
}

using ProtoBuf;
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.vip;

namespace Telderix.Net
{
	/// <summary>
	/// Sends the VIP gift pack requests of the VIP window. A bought pack is announced with
	/// "OnBuyVipGift"; a claimed free pack needs no event here, because the VIP info notice that
	/// follows it already raises "OnGetFreeGift" (UserInfoDataCenter).
	/// </summary>
	public class VipNet
	{
		public VipNet()
		{
		}

		/// <summary>
		/// 购买VIP礼包
		/// </summary>
		public void ReqBuyVipGift(int vipLevel)
		{
			VIPBuyVipGiftPackProtoBufRequest req = new VIPBuyVipGiftPackProtoBufRequest();
			req.vipLevel = vipLevel;
			ProtoBufRPCUtil.addReqTask(req, HandleVIPBuyVipGiftPackProtoBufResponse, true, false);
		}

		private void HandleVIPBuyVipGiftPackProtoBufResponse(IExtensible obj)
		{
			VIPBuyVipGiftPackProtoBufResponse response = obj as VIPBuyVipGiftPackProtoBufResponse;
			if (response != null)
			{
				CaltariaUnityEventManager.Send("OnBuyVipGift");
			}
		}

		/// <summary>
		/// 领取VIP免费礼包
		/// </summary>
		public void ReqGetFreeGift(int vipLevel)
		{
			VIPReceiveFreeGiftPackProtoBufRequest req = new VIPReceiveFreeGiftPackProtoBufRequest();
			req.vipLevel = vipLevel;
			ProtoBufRPCUtil.addReqTask(req, null, true, false);
		}
	}
}

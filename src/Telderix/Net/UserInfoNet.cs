/*
 * Every public method takes the same path: it builds the matching protobuf request, copies its
 * arguments into the request's fields, and queues it with ProtoBufRPCUtil.addReqTask along with
 * one of this class's private handlers. When the reply comes, that handler casts it to its
 * response type and calls the matching UserInfoManager method, so any state change happens there,
 * not here. The class keeps no fields, so nothing here ties one call to another or requires an
 * order between them. Every queued request passes the same two flags, true and false.
 */
using ProtoBuf;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.userinfo;

namespace Telderix.Net
{
	/// <summary>
	/// Sends the commander's profile requests (nick, appearance, password, rank, player info) and
	/// the hero grow activity and game setting requests of UserInfoManager, and hands each reply
	/// to the global UserInfoManager. A failed "as" cast passes null on.
	/// </summary>
	public class UserInfoNet
	{
		/// <summary>
		/// The constructor is empty because the class holds no state, so any instance sends and
		/// routes requests the same way.
		/// </summary>
		public UserInfoNet()
		{
		}

		/// <summary>
		/// 改名
		/// </summary>
		public void RequestUserInfochangeNick(string newNick)
		{
			UserInfochangeNickProtoBufRequest req = new UserInfochangeNickProtoBufRequest();
			req.newNick = newNick;
			// The reply goes to HandleUserInfochangeNickProtoBufResponse below; nothing here
			// changes the nick before that reply arrives.
			ProtoBufRPCUtil.addReqTask(req, HandleUserInfochangeNickProtoBufResponse, true, false);
		}

		/// <summary>
		/// 改名不走回调: the same request, with no reply handler, so no window or tip follows.
		/// </summary>
		public void RequestUserInfochangeNickWithoutCallback(string newNick)
		{
			UserInfochangeNickProtoBufRequest req = new UserInfochangeNickProtoBufRequest();
			req.newNick = newNick;
			// Passing null in place of a handler means this request never reaches
			// UserInfoManager.HandleUserInfochangeNick from this class, unlike
			// RequestUserInfochangeNick.
			ProtoBufRPCUtil.addReqTask(req, null, true, false);
		}

		private void HandleUserInfochangeNickProtoBufResponse(IExtensible obj)
		{
			UserInfochangeNickProtoBufResponse response = obj as UserInfochangeNickProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleUserInfochangeNick(response);
		}

		/// <summary>
		/// 修改形象
		/// </summary>
		public void RequestUserInfochangeApperance(int newMechaId)
		{
			UserInfochangeApperanceProtoBufRequest req = new UserInfochangeApperanceProtoBufRequest();
			req.newMechaId = newMechaId;
			ProtoBufRPCUtil.addReqTask(req, HandleUserInfochangeApperanceProtoBufResponse, true, false);
		}

		private void HandleUserInfochangeApperanceProtoBufResponse(IExtensible obj)
		{
			UserInfochangeApperanceProtoBufResponse response = obj as UserInfochangeApperanceProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleUserInfochangeApperance(response);
		}

		/// <summary>
		/// 随机昵称: for the player's own zone, never offering lastRandName again.
		/// </summary>
		public void RequestUserInfoRandomNick(string lastRandName)
		{
			UserInfoRandomNickProtoBufRequest req = new UserInfoRandomNickProtoBufRequest();
			// The zone id is read from GecaoshoulieGameManager when the request is built, so it is
			// the zone the game holds at send time.
			req.zoneId = GecaoshoulieGameManager.Instance.zoneId;
			// The caller's string goes out unchanged as excludeName, null included; nothing here
			// checks it.
			req.excludeName = lastRandName;
			ProtoBufRPCUtil.addReqTask(req, HandleUserInfoRandomNickProtoBufResponse, true, false);
		}

		private void HandleUserInfoRandomNickProtoBufResponse(IExtensible obj)
		{
			UserInfoRandomNickProtoBufResponse response = obj as UserInfoRandomNickProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleUserInfoRandomNick(response);
		}

		/// <summary>
		/// 玩家升阶
		/// </summary>
		public void RequestUserInfoUpgradeRank()
		{
			// The request is sent with no fields set, so the caller passes nothing; the outcome
			// comes only through HandleUserInfoUpgradeRank.
			ProtoBufRPCUtil.addReqTask(new UserInfoUpgradeRankProtoBufRequest(), HandleUserInfoUpgradeRankProtoBufResponse, true, false);
		}

		private void HandleUserInfoUpgradeRankProtoBufResponse(IExtensible obj)
		{
			UserInfoUpgradeRankProtoBufResponse response = obj as UserInfoUpgradeRankProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleUserInfoUpgradeRank(response);
		}

		/// <summary>
		/// 申请密码重置
		/// </summary>
		public void RequestUserInfoapplyResetPwd()
		{
			// This request also carries no fields.
			ProtoBufRPCUtil.addReqTask(new UserInfoapplyResetPwdProtoBufRequest(), HandleUserInfoapplyResetPwdProtoBufResponse, true, false);
		}

		private void HandleUserInfoapplyResetPwdProtoBufResponse(IExtensible obj)
		{
			UserInfoapplyResetPwdProtoBufResponse response = obj as UserInfoapplyResetPwdProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleUserInfoapplyResetPwd(response);
		}

		/// <summary>
		/// 修改密码
		/// </summary>
		public void RequestUserInfochangePwd()
		{
			// Sent with no fields set, so nothing from the caller reaches the server through this
			// method.
			ProtoBufRPCUtil.addReqTask(new UserInfochangePwdProtoBufRequest(), HandleUserInfochangePwdProtoBufResponse, true, false);
		}

		private void HandleUserInfochangePwdProtoBufResponse(IExtensible obj)
		{
			UserInfochangePwdProtoBufResponse response = obj as UserInfochangePwdProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleUserInfochangePwd(response);
		}

		/// <summary>
		/// 获取玩家信息
		/// </summary>
		public void RequestUserInfogetPlayerInfo(int playerId)
		{
			UserInfogetPlayerInfoProtoBufRequest req = new UserInfogetPlayerInfoProtoBufRequest();
			// targetPlayerIds is a list, but only the one playerId is added, so each call asks
			// about a single player.
			req.targetPlayerIds.Add(playerId);
			ProtoBufRPCUtil.addReqTask(req, HandleUserInfogetPlayerInfoProtoBufResponse, true, false);
		}

		private void HandleUserInfogetPlayerInfoProtoBufResponse(IExtensible obj)
		{
			UserInfogetPlayerInfoProtoBufResponse response = obj as UserInfogetPlayerInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleUserInfogetPlayerInfo(response);
		}

		/// <summary>
		/// 获取所有的英雄成长计划的活动
		/// </summary>
		public void HeroGrowGetPlayerActivityProtoBufRequest()
		{
			// The request type is written with its namespace because this method has the same name
			// as the type; inside the class, the bare name would resolve to the method.
			ProtoBufRPCUtil.addReqTask(new net.telderix.gecaoshoulie.mgameproto.herogrow.HeroGrowGetPlayerActivityProtoBufRequest(), HandleHeroGrowGetPlayerActivityProtoBufResponse, true, false);
		}

		private void HandleHeroGrowGetPlayerActivityProtoBufResponse(IExtensible obj)
		{
			HeroGrowGetPlayerActivityProtoBufResponse response = obj as HeroGrowGetPlayerActivityProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleHeroGrowGetPlayerActivityProtoBufResponse(response);
		}

		/// <summary>
		/// 领取促销礼包
		/// </summary>
		public void HeroGrowPickUpActivityGiftProtoBufRequest(int giftPackId)
		{
			// It is fully qualified for the same reason as the activity request above; giftPackId
			// is sent as given, with no check against the fetched activities.
			net.telderix.gecaoshoulie.mgameproto.herogrow.HeroGrowPickUpActivityGiftProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.herogrow.HeroGrowPickUpActivityGiftProtoBufRequest();
			req.giftPackId = giftPackId;
			ProtoBufRPCUtil.addReqTask(req, HandleHeroGrowPickUpActivityGiftProtoBufResponse, true, false);
		}

		private void HandleHeroGrowPickUpActivityGiftProtoBufResponse(IExtensible obj)
		{
			HeroGrowPickUpActivityGiftProtoBufResponse response = obj as HeroGrowPickUpActivityGiftProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleHeroGrowPickUpActivityGiftProtoBufResponse(response);
		}

		/// <summary>
		/// 领取等级基金和成长基金产出的物品奖励
		/// </summary>
		public void HeroGrowPickUpActivityItemRewardProtoBufRequest(int activityType)
		{
			// It is fully qualified for the same name clash; activityType is passed through
			// unchecked, so a wrong type is left to the server's reply to report.
			net.telderix.gecaoshoulie.mgameproto.herogrow.HeroGrowPickUpActivityItemRewardProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.herogrow.HeroGrowPickUpActivityItemRewardProtoBufRequest();
			req.activityType = activityType;
			ProtoBufRPCUtil.addReqTask(req, HandleHeroGrowPickUpActivityItemRewardProtoBufResponse, true, false);
		}

		private void HandleHeroGrowPickUpActivityItemRewardProtoBufResponse(IExtensible obj)
		{
			HeroGrowPickUpActivityItemRewardProtoBufResponse response = obj as HeroGrowPickUpActivityItemRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleHeroGrowPickUpActivityItemRewardProtoBufResponse(response);
		}

		/// <summary>
		/// 设置客户端数据
		/// </summary>
		public void RequestHeroGrowUploadPlayerGameSetting(PlayerGameSetting playerGameSetting)
		{
			HeroGrowUploadPlayerGameSettingProtoBufRequest req = new HeroGrowUploadPlayerGameSettingProtoBufRequest();
			// The caller's PlayerGameSetting is set on the request as passed; null is not filtered
			// here.
			req.playerGameSetting = playerGameSetting;
			ProtoBufRPCUtil.addReqTask(req, HandleHeroGrowUploadPlayerGameSettingProtoBufResponse, true, false);
		}

		private void HandleHeroGrowUploadPlayerGameSettingProtoBufResponse(IExtensible obj)
		{
			HeroGrowUploadPlayerGameSettingProtoBufResponse response = obj as HeroGrowUploadPlayerGameSettingProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HandleHeroGrowUploadPlayerGameSetting(response);
		}
	}
}

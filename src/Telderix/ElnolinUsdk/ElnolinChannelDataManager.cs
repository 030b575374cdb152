/*
 * Turns game milestones into analytics reports: entering a server, account login, role creation,
 * finishing the tutorial, payment, level-up and exit. The target is chosen by Application.platform
 * and by the release region WorldConfigUtil reports, either mainland or Taiwan/Hong Kong/Macao. On
 * Android the reports go through ElnolinUsdkManager, either as a ChannelDataEntity snapshot with a
 * ChanelTagType or as a small JSON object with an eventName for the regional event tracker. On
 * iPhone they go to ReyunSDKUtil or TaiqiiOSUQAdUtil. The class keeps no state of its own, but the
 * snapshot-based reports read live player data. On other platforms at most a log line runs.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.vip;
using Telderix.UI;
using net.telderix.common.util.log;
using net.telderix.gecaoshoulie.mgameproto.role;
using Proto.UserInfo;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.login;

namespace Telderix.ElnolinUsdk{
	public class ElnolinChannelDataManager : GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinChannelDataManager> {


		/// <summary>
		/// 创建角色并成功进入服务器 打点
		/// </summary>
		public void SubmitEnterPlayServerSucceedEvent(){
			// Android sends the LOGIN_GAME_TAG snapshot in every region. iPhone only logs unless
			// the release is mainland, where the player id is passed to ReyunSDKUtil as the login
			// account.
			if(Application.platform == RuntimePlatform.Android)
			{
				//Android	
				GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumitChannelData(ChanelTagType.LOGIN_GAME_TAG);
			}
			else if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				//IOS
                Debug.LogError("SubmitLoginSucceedEvent|IsReleaseForElnolinChinaMainland=" + WorldConfigUtil.IsReleaseForElnolinChinaMainland() + "|cpid=CP_ID|appid=APP_ID");
				if(WorldConfigUtil.IsReleaseForElnolinChinaMainland())
				{
                    string strPlayerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId().ToString();
                    ReyunSDKUtil.ReyunSetLoginWithAccountID(strPlayerId);
				}
			}
		}

        /// <summary>
        /// 也叫激活事件和转化成功事件,一般是用户使用产品的净增量(也叫新用户或新增用户)，
        /// </summary>
		public void SubmitLoginAccountSucceedEvent(){
			// Only the Taiwan/Hong Kong/Macao release reports anything here, on either platform;
			// the mainland build sends no account-login event.
			if(Application.platform == RuntimePlatform.Android)
			{
			   //Android
				if(WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
				{
                    SimpleJson.JsonObject propsJson = new SimpleJson.JsonObject();
                    propsJson.Add("eventName", "UQ_AD_LOGIN_EVENT");
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao (propsJson.ToString ());
				}
			}
			else if(Application.platform == RuntimePlatform.IPhonePlayer){
				//IOS
				if(WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
				{
					TaiqiiOSUQAdUtil.UqAdTrackEvent(UqAdEventType.UQAdEventDidLogin, string.Empty);
				}
			}
		}

		/// <summary>
		/// 创建角色成功事件
		/// </summary>
		public void SubmitCreateRoleSucceedEvent(){
            // On Android the CREATE_ROLE_TAG snapshot is sent in every region, and the Taiwan/Hong
            // Kong/Macao build also sends UQ_AD_CREATE_PLAYER_EVENT. On iPhone at most one region
            // branch runs, with mainland tested first.
            if (Application.platform == RuntimePlatform.Android)
            {
                //Android
                GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumitChannelData(ChanelTagType.CREATE_ROLE_TAG);

                if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                {
                    SimpleJson.JsonObject propsJson = new SimpleJson.JsonObject();
                    propsJson.Add("eventName", "UQ_AD_CREATE_PLAYER_EVENT");
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao(propsJson.ToString());

                }

            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //IOS
                Debug.LogError("SubmitCreateRoleSucceedEvent|IsReleaseForElnolinChinaMainland=" + WorldConfigUtil.IsReleaseForElnolinChinaMainland() + "|cpid=CP_ID|appid=APP_ID");
                if (WorldConfigUtil.IsReleaseForElnolinChinaMainland())
                {
                    string strPlayerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId().ToString();
                    ReyunSDKUtil.ReyunSetRegisterWithAccountID(strPlayerId);
                }
                else if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                {
                    TaiqiiOSUQAdUtil.UqAdTrackEvent(UqAdEventType.UQAdEventDidRole, string.Empty);
                }
            }
		}

		/// <summary>
		/// 新手引导完成打点
		/// </summary>
		public void SubmitAllGuideDoneEvent ()
		{
            if (Application.platform == RuntimePlatform.Android)
            {

                // The Android branch tests the Taiwan/Hong Kong/Macao region first, while the
                // iPhone branch tests mainland first. Each platform sends at most one report, and
                // a build matching neither region sends none.
                if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                {
                    SimpleJson.JsonObject propsJson = new SimpleJson.JsonObject();
                    propsJson.Add("eventName", "UQ_AD_New_USER_GUIDE_EVENT");
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao(propsJson.ToString());
                }
                else if (WorldConfigUtil.IsReleaseForElnolinChinaMainland())
                {
                    //Android
                    //新手引导完成
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumitChannelData(ChanelTagType.ENDTUTORIAL_TAG);
                }
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //IOS
                if (WorldConfigUtil.IsReleaseForElnolinChinaMainland())
                {
                    // ReyunSDKUtil receives the event name with the player's current level as its
                    // only property, e.g. playerLevel "7".
                    System.Collections.Generic.Dictionary<string, string> ReYunDic = new System.Collections.Generic.Dictionary<string, string>();
                    ReYunDic.Add("playerLevel", GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel().ToString());
                    ReyunSDKUtil.ReyunSetEvent("UQ_AD_New_USER_GUIDE_EVENT",ReYunDic);
                }
                else if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                {
                    TaiqiiOSUQAdUtil.UqAdTrackEvent(UqAdEventType.UQAdEventDidGuide, string.Empty);
                }
            }
		}

        public void SubmitReadyPayEvent(string transactionId, string payType, string currencyType, float currencyAmount)
        {
            Debug.LogError("SubmitReadyPayEvent|IsReleaseForElnolinChinaMainland=" + WorldConfigUtil.IsReleaseForElnolinChinaMainland() + "|cpid=CP_ID|appid=APP_ID");
            // Only iPhone reaches ReyunSDKUtil here, and no region check is made.
            // SubmitPaySucceedEventForReyun, by contrast, also requires the mainland release. The
            // log line above runs on every platform.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                ReyunSDKUtil.ReyunSetPaymentStart(transactionId, payType, currencyType, currencyAmount);
            }
        }
        /// <summary>
        /// 支付成功事件
        /// </summary>
        public void SubmitPaySucceedEventForReyun(string transactionId, string paymentType, string currencyType, float currencyAmount)
        {
            Debug.LogError("SubmitPaySucceedEvent|IsReleaseForElnolinChinaMainland=" + WorldConfigUtil.IsReleaseForElnolinChinaMainland() + "|cpid=CP_ID|appid=APP_ID");
            // Both conditions must hold: a mainland release running on iPhone.
            if (WorldConfigUtil.IsReleaseForElnolinChinaMainland() && Application.platform == RuntimePlatform.IPhonePlayer)
            {
                ReyunSDKUtil.ReyunSetPayment(transactionId, paymentType, currencyType, currencyAmount);              
            }
        }
        /// <summary>
        /// 支付成功事件
        /// </summary>
        public void SubmitPaySucceedEvent (string price,
                                                      string currencyType,
                                                      string itemName,
                                                      string itemNum)
		{
			// Only Android reports here. The PAY_TAG snapshot carries the diamond balance as it
			// stands when this runs. The four price and item arguments are used only in the
			// regional event JSON, passed through as given.
			if(Application.platform == RuntimePlatform.Android)
			{
				//Android
                ChannelDataEntity entity = ChannelDataEntity.CreateChannelDataEntity(ChanelTagType.PAY_TAG);
                GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumitChannelData(entity);

                if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                {
                    SimpleJson.JsonObject propsJson = new SimpleJson.JsonObject();
                    propsJson.Add("eventName", "UQ_AD_PAY_EVENT");
                    propsJson.Add("price", price);
                    propsJson.Add("currencyType", currencyType);
                    propsJson.Add("itemName", itemName);
                    propsJson.Add("itemNum", itemNum);
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao(propsJson.ToString());

                }
			}
		}

		/// <summary>
		/// 角色等级提升事件
		/// </summary>
		public void SubmitPlayerLevelUpEvent (int newLevel)
		{

			if(Application.platform == RuntimePlatform.Android)
			{
				//Android
                ChannelDataEntity entity = ChannelDataEntity.CreateChannelDataEntity(ChanelTagType.LEVEL_UP_TAG);
                // The snapshot's level comes from UserInfoManager. It is overwritten so the report
                // carries the level passed in, e.g. newLevel 12 gives "12".
                entity.roleLevel = string.Empty + newLevel;
                GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumitChannelData(entity);

                if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                {
                    SimpleJson.JsonObject propsJson = new SimpleJson.JsonObject();
                    propsJson.Add("eventName", "UQ_AD_LEVEL_EVENT");
                    propsJson.Add("newLevel", newLevel + string.Empty);
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao(propsJson.ToString());
                }
			}
			else if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				//IOS
				if(WorldConfigUtil.IsReleaseForElnolinChinaMainland())
				{
					// Mainland iPhone reports only levels 10, 20, 30 and 40, each under its own
					// event name, e.g. level 20 becomes UQ_AD_LEVEL_EVENT_20.
					if(newLevel == 10 || newLevel == 20 || newLevel == 30 || newLevel == 40)
					{
						System.Collections.Generic.Dictionary<string, string> ReYunDic = new System.Collections.Generic.Dictionary<string, string>();
						ReYunDic.Add("playerLevel", newLevel + string.Empty);
						ReyunSDKUtil.ReyunSetEvent("UQ_AD_LEVEL_EVENT_" + newLevel, ReYunDic);
					}
				}
				else if(WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
				{
					// The regional iPhone build reports only these nine levels, sending the level
					// as text as the event argument; any other level sends nothing.
					if(newLevel == 3 ||
					   newLevel == 8 ||
					   newLevel == 10 ||
					   newLevel == 14 ||
					   newLevel == 16 ||
					   newLevel == 18 ||
					   newLevel == 23 ||
					   newLevel == 26 ||
					   newLevel == 30)
					{
						TaiqiiOSUQAdUtil.UqAdTrackEvent(UqAdEventType.UQAdEventLevelAchieved, newLevel+string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// 退出游戏打点
		/// </summary>
		public void SubmitExitGameEvent(){
			// Only Android submits the EXIT_GAME_TAG snapshot. Unlike
			// ElnolinUsdkManager.callUsdkSumitChannelData4ExitGame, this method does not quit the
			// application.
			if(Application.platform == RuntimePlatform.Android)
			{
				//Android
				GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkSumitChannelData(ChanelTagType.EXIT_GAME_TAG);
			}
		}
	}

}

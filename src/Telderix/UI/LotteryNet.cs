/*
 * Groups the lottery calls in request/reply pairs: each public request method builds a request
 * message with no fields set and registers one reply method, which casts the reply to its exact
 * type and passes chosen fields to LotteryManager. Recruit replies forward lottery_info, forge
 * replies forward makeEquipmentInfo, and only the senior single recruit and elite forge also
 * forward isDiscountUse. No state is kept between calls.
 */
namespace Telderix.UI
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.lottery;
    using net.telderix.common.util;
    using ProtoBuf;
    using System;

    /// <summary>
    /// Sends each lottery request over ProtoBufRPCUtil and hands the typed reply to the
    /// LotteryManager singleton; every request here passes the same flags and the default timeout.
    /// </summary>
    public class LotteryNet
    {
        /// <summary>
        /// The list reply carries both recruit and forge info plus two discount ids, so one request
        /// supplies data for both lottery kinds.
        /// </summary>
        public void RequestList()
        {
            LotteryGetLotteryListProtoBufRequest message = new LotteryGetLotteryListProtoBufRequest();
            // Every request in this class uses this same argument pattern, so a changed flag or
            // timeout must be changed at each call site.
            ProtoBufRPCUtil.addReqTask(message, new Action<IExtensible>(this.ResponseList), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Public, unlike the other reply methods; the direct cast throws InvalidCastException for
        /// any other message type.
        /// </summary>
        public void ResponseList(IExtensible obj)
        {
            LotteryGetLotteryListProtoBufResponse response = (LotteryGetLotteryListProtoBufResponse) obj;
            // Argument order matters: recruit info, forge info, then the recruit and forge
            // discount ids.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseLotteryInfoList(response.recruitInfo, response.makeEquipmentInfo, response.discountRecruitId, response.discountForgeId);
        }

        //Junior
        public void ReqeustJuniorRecruit()
        {
            // The message type alone picks the draw; no request field is set.
            LotteryJuniorLotteryProtoBufRequest message = new LotteryJuniorLotteryProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(message, new Action<IExtensible>(this.ResponseJuniorRecruitLottery), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        public void ReqeustJuniorRecruitTenTimes()
        {
            LotteryJuniorLotteryOfTenProtoBufRequest message = new LotteryJuniorLotteryOfTenProtoBufRequest();
            // The ten-draw uses its own request and reply types rather than repeating the single
            // request.
            ProtoBufRPCUtil.addReqTask(message, new Action<IExtensible>(this.ResponseJuniorRecruitLotteryTenTimes), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        public void ReqeustSeniorRecruit()
        {
            LotterySeniorLotteryProtoBufRequest request = new LotterySeniorLotteryProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, new Action<IExtensible>(this.ResponseSeniorRecruitLottery), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        public void ReqeustSeniorRecruitTenTimes()
        {
            LotterySeniorLotteryOfTenProtoBufRequest request = new LotterySeniorLotteryOfTenProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, new Action<IExtensible>(this.ResponseSeniorRecruitLotteryTenTimes), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void ResponseJuniorRecruitLottery(IExtensible obj)
        {
            LotteryJuniorLotteryProtoBufResponse response = (LotteryJuniorLotteryProtoBufResponse) obj;
            // Single draws pass the lottery_rewards field; the ten-draw replies below pass
            // lottery_reward instead.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseJuniorRecruitLottery(response.lottery_info, response.lottery_rewards);
        }

        private void ResponseJuniorRecruitLotteryTenTimes(IExtensible obj)
        {
            LotteryJuniorLotteryOfTenProtoBufResponse response = (LotteryJuniorLotteryOfTenProtoBufResponse) obj;
            // Junior ten-draw reply forwards lottery_info plus the singular lottery_reward field.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseJuniorRecruitLotteryTenTimes(response.lottery_info, response.lottery_reward);
        }

        private void ResponseSeniorRecruitLottery(IExtensible obj)
        {
            LotterySeniorLotteryProtoBufResponse response = (LotterySeniorLotteryProtoBufResponse) obj;
            // The senior single draw is the one recruit reply that also passes isDiscountUse to
            // the manager.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseSeniorRecruitLottery(response.lottery_info, response.lottery_rewards, response.isDiscountUse);
        }

        private void ResponseSeniorRecruitLotteryTenTimes(IExtensible obj)
        {
            LotterySeniorLotteryOfTenProtoBufResponse response = (LotterySeniorLotteryOfTenProtoBufResponse) obj;
            // Like the junior ten-draw, forwards lottery_info and lottery_reward with no discount
            // flag.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseSeniorRecruitLotteryTenTimes(response.lottery_info, response.lottery_reward);
        }


        //Forge
        public void ReqeustCommonForge()
        {
            // Three forge tiers, each with its own request type and a single-draw form only; there
            // is no ten-draw forge request.
            LotteryCommonForgeProtoBufRequest message = new LotteryCommonForgeProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(message, new Action<IExtensible>(this.ResponseCommonForgeLottery), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        public void ReqeustEliteForge()
        {
            LotteryEliteForgeProtoBufRequest request = new LotteryEliteForgeProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, new Action<IExtensible>(this.ResponseEliteForgeLottery), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        
        public void ReqeustLegendForge()
        {
            LotteryLegendForgeProtoBufRequest request = new LotteryLegendForgeProtoBufRequest();
            // Its reply goes to ResponsetLegendForgeLottery, which calls
            // ResponseLegendForgeLottery on the manager.
            ProtoBufRPCUtil.addReqTask(request, new Action<IExtensible>(this.ResponsetLegendForgeLottery), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void ResponseCommonForgeLottery(IExtensible obj)
        {
            LotteryCommonForgeProtoBufResponse response = (LotteryCommonForgeProtoBufResponse) obj;
            // Common forge reply forwards makeEquipmentInfo and lottery_reward, without the
            // discount flag.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseCommonForgeLottery(response.makeEquipmentInfo, response.lottery_reward);
        }

        private void ResponseEliteForgeLottery(IExtensible obj)
        {
            LotteryEliteForgeProtoBufResponse response = (LotteryEliteForgeProtoBufResponse) obj;
            // Elite forge is the one forge reply that passes isDiscountUse; the manager method
            // called here is ResponsEliteForgeLottery.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponsEliteForgeLottery(response.makeEquipmentInfo, response.lottery_reward, response.isDiscountUse);
        }

        private void ResponsetLegendForgeLottery(IExtensible obj)
        {
            LotteryLegendForgeProtoBufResponse response = (LotteryLegendForgeProtoBufResponse) obj;
            // Legend forge reply forwards makeEquipmentInfo and lottery_reward only.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseLegendForgeLottery(response.makeEquipmentInfo, response.lottery_reward);
        }

        public void ReqeustVIPRecruit()
        {
            LotteryVIPLotteryProtoBufRequest message = new LotteryVIPLotteryProtoBufRequest();
            // The VIP draw has only a single-draw form; its reply forwards lottery_info and
            // lottery_rewards, with no discount flag.
            ProtoBufRPCUtil.addReqTask(message, new Action<IExtensible>(this.ResponseVIPRecruitLottory), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void ResponseVIPRecruitLottory(IExtensible obj)
        {
            LotteryVIPLotteryProtoBufResponse response = (LotteryVIPLotteryProtoBufResponse) obj;
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ResponseVIPRecruitLottory(response.lottery_info, response.lottery_rewards);
        }
    }
}

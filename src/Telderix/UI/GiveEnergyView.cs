/*
 * Shows the energy-gift activity panel: its configured time windows, a tip for the current claim
 * state, and a clickable streamer that requests the energy reward. Enabling the view registers for
 * reward-info and red-point events and asks the manager for fresh info. Each info change runs
 * UpdateUI, which compares the new claim state with the last one seen. Moving into or out of the
 * Available state starts a one-second fade. Update drives that fade each frame through the shared
 * nextTime, isActive and finalColor fields, and switches the streamer on or off when it ends.
 */
using System.Collections.Generic;
using System.Text;

using Telderix.Common;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using UnityEngine;
using UnityEngine.UI;
using Telderix.UI.RedPoint;

namespace Telderix.UI
{
    public class GiveEnergyView : MonoBehaviour
    {
        private Transform tran;
        private Text activityDescription;
        private Image streamerActive;
        private Text tip;

        /// <summary>
        /// Red-point state last seen; a notification triggers a refetch only when this value flips.
        /// </summary>
        private bool lastRedPointStatus;
        /// <summary>
        /// Claim state from the previous UpdateUI, used to choose between an animated fade and an
        /// instant hide.
        /// </summary>
        private RewardEarnedState lastState;

        /// <summary>
        /// Direction of the running fade: true fades the streamer in, false fades it out; Update
        /// applies it as the streamer's final active state.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// Unscaled time at which the running fade ends; zero means no fade is running, so Update
        /// does nothing.
        /// </summary>
        private float nextTime;
        /// <summary>
        /// Image under the streamer's GiftEnergy child, found lazily by Update and faded together
        /// with the streamer.
        /// </summary>
        private Image animImage;
        private Color finalColor = Color.white;

        private string GetActivityTimeMessage()
        {
            List<TrewardsystemPhysicalpowerreward4Proto> list = RewardSystemManager.Instance.GetPhysicalPowerActivityCsvConfig();

            StringBuilder sb = new StringBuilder();
            sb.Append(Localization.GetTextByKey("huo_dong_shi_jian_2213"));
            list.ForEach(t =>
            {
                // Each config entry adds one coloured begin~over range followed by two spaces, so
                // two entries give the header, then both ranges on one line, then the newline and
                // the content text.
                sb.Append(string.Format("<color={0}>{1}~{2}</color>  ", ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN), t.beginTime, t.overTime));
            });
            sb.Append("\n");
            sb.Append(Localization.GetTextByKey("huo_dong_nei_rong_zai_huo_dong_qi_jian_shang_xian_chong_neng_ji_ke_hui_fu_neng_yuan"));
            return sb.ToString();
        }


        void Awake()
        {
            tran = transform;
            activityDescription = tran.GetChildComponent<Text>("TopPanel/Content");
            streamerActive = tran.GetChildComponent<Image>("EnergyRoom/StreamerActive");
            tip = tran.GetChildComponent<Text>("EnergyRoom/Tip");

            tran.GetChildComponent<ButtonSimple>("EnergyRoom/StreamerActive").AppendClick(() =>
            {
                // The click only sends the request; the resulting state arrives later through the
                // reward-info event and UpdateUI.
                RewardSystemManager.Instance.RewardSystemReceivePhysicalPower();
            });
        }

        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
            RewardSystemManager.Instance.RewardSystemGetRewardSystemInfo();


            CaltariaUnityEventManager.AddListener<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
            // Baseline for OnDataNotifyRedPointInfoChanged, so only later changes trigger a
            // refetch.
            lastRedPointStatus = GetRedPointStatus();

        }
        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
            CaltariaUnityEventManager.RemoveListener<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
        }

        private void OnReceivedRewardSystemInfo()
        {
            UpdateUI();
        }
        private void UpdateUI()
        {
            activityDescription.text = GetActivityTimeMessage();
            PhysicalPowerInfo powerInfo = RewardSystemManager.Instance.GetPhysicalPowerInfo();
            // With no power info the description is still refreshed, but the tip, the streamer and
            // lastState keep their old values.
            if (powerInfo == null)
            {
                return;
            }

            switch ((RewardEarnedState)powerInfo.isReceived)
            {
                case RewardEarnedState.NoSatisfied:
                    {
                        tip.text = Localization.GetTextByKey("huo_dong_shi_jian_yi_guo_qing_nai_xin_deng_dai_xia_ci_shua_xin");

                        // Leaving Available starts a one-second fade-out, and the streamer stays
                        // active until Update hides it; coming from any other state it is hidden
                        // at once.
                        if (lastState == RewardEarnedState.Available)
                        {
                            nextTime = Time.unscaledTime + 1;
                            isActive = false;
                            finalColor.a = 1;
                        }
                        else
                        {
                            streamerActive.gameObject.SetActive(false);
                        }
                    }
                    break;
                case RewardEarnedState.Available:
                    {
                        tip.text = Localization.GetTextByKey("qing_dian_ji_neng_liang_zhu_huo_qu_neng_yuan");
                        streamerActive.gameObject.SetActive(true);
                        // The fade-in starts only on entering Available; a repeated Available
                        // update leaves a running or finished fade alone.
                        if (lastState != RewardEarnedState.Available)
                        {
                            nextTime = Time.unscaledTime + 1;
                            isActive = true;
                            finalColor.a = 0;
                        }
                    }
                    break;
                case RewardEarnedState.Earned:
                    {
                        tip.text = Localization.GetTextByKey("nin_yi_jing_ling_qu_neng_yuan_qing_deng_dai_xia_yi_ci_shua_xin");

                        if (lastState == RewardEarnedState.Available)
                        {
                            nextTime = Time.unscaledTime + 1;
                            isActive = false;
                            finalColor.a = 1;
                        }
                        else
                        {
                            streamerActive.gameObject.SetActive(false);
                        }
                    }
                    break;
                default:
                    {
                        tip.text = Localization.GetTextByKey("huo_dong_shi_jian_yi_guo_qing_nai_xin_deng_dai_xia_ci_shua_xin");
                        streamerActive.gameObject.SetActive(false);
                    }
                    break;
            }

            lastState = (RewardEarnedState)powerInfo.isReceived;
        }

        private void Update()
        {
            if (nextTime > 0)
            {
                // Once the second is over, the fade stops and the streamer's visibility is set to
                // the fade direction, so a fade-out ends hidden.
                if (Time.unscaledTime > nextTime)
                {
                    nextTime = 0;
                    streamerActive.gameObject.SetActive(isActive);
                    return;
                }
                // Alpha runs linearly over the second before nextTime: fading in with nextTime =
                // 10, at time 9.25 alpha is 9.25 + 1 - 10 = 0.25; fading out, the same instant
                // gives 10 - 9.25 = 0.75.
                finalColor.a = isActive ? (Time.unscaledTime + 1 - nextTime) : (nextTime - Time.unscaledTime);
                streamerActive.color = finalColor;
                if (animImage != null)
                {
                    animImage.color = finalColor;
                }
                else
                {
                    // The child image is looked up on the first faded frame and is coloured from
                    // the next frame on.
                    animImage = streamerActive.transform.Find("GiftEnergy").GetComponentInChildren<Image>(true);
                }
            }
        }

        void OnDataNotifyRedPointInfoChanged(DataNotifyRedPointInfoChanged notify)
        {
            bool has = GetRedPointStatus();
            if (lastRedPointStatus != has)
            {
                lastRedPointStatus = has;
                RewardSystemManager.Instance.RewardSystemGetRewardSystemInfo();
            }
        }

        bool GetRedPointStatus()
        {
            return RedPointUtility.CheckIfRewardSysteGetRedPoint(RewardSystemRedPointEnum.REWARDSYSTEM_PHYSICAL);
        }
    }
}

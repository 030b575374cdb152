/*
 * Shows one of two permanent reward lists, chosen by bagType: level-up gifts or online-time
 * rewards. Enabling the view subscribes to reward-info changes and requests fresh info. Each
 * change runs UpdateUI, which sets the description text for the bag type and fills the recycle
 * list with the matching entities from RewardSystemManager.
 */
using System.Collections.Generic;

using Telderix.Common;

using net.telderix.common;

using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RewardGiftBagView : MonoBehaviour
    {
        /// <summary>
        /// Selects which reward list and description the view shows; any other value makes UpdateUI
        /// change nothing.
        /// </summary>
        public RewardGiftBagType bagType;

        Transform tran;
        UIRecycleList list;

        void Awake()
        {
            tran = transform;
            list = tran.GetChildComponent<UIRecycleList>("List");
        }
        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
            RewardSystemManager.Instance.RewardSystemGetRewardSystemInfo();
        }
        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
        }

        private void OnReceivedRewardSystemInfo()
        {
            UpdateUI();
        }
        private void UpdateUI()
        {

            // Skips the update while this object itself is set inactive.
            if (!gameObject.activeSelf)
            {
                return;
            }
            switch (bagType)
            {
                case RewardGiftBagType.LevelGift:
                    {
                        Text content = tran.GetChildComponent<Text>("TopPanel/Content");
                        content.SetLocalizationEx("huo_dong_shi_jian_yong_jiu_huo_dong_nei_rong_chong_ji_song_da_li_da_dao_dui_ying_de_deng_ji_ji_ke_ling_qu_feng_hou_de_jiang_li");
                        List<LevelRewardEntity> list = RewardSystemManager.Instance.GetLevelRewardEntityList();
                        // A null list returns after the description is set, leaving the previous
                        // cells in place.
                        if (list == null)
                        {
                            return;
                        }
                        // this.list is the recycle-list field; the local list declared above
                        // shadows it.
                        this.list.SetContent(list);
                        break;
                    }
                case RewardGiftBagType.OnlineReward:
                    {
                        Text content = tran.GetChildComponent<Text>("TopPanel/Content");
                        content.SetLocalizationEx("huo_dong_shi_jian_yong_jiu_huo_dong_nei_rong_mei_tian_zai_xian_da_dao_yi_ding_shi_jian_ke_ling_qu_feng_hou_jiang_li");
                        List<OnlineRewardEntity> list = RewardSystemManager.Instance.GetOnLineRewardEntity();
                        if (list == null)
                        {
                            return;
                        }
                        this.list.SetContent(list);
                        break;
                    }
                default:
                    break;
            }
        }
    }
}

/*
 * Monthly sign-in panel: a grid of daily reward cells, chests unlocked by the number of signed
 * days, and one button that signs in or, once today is signed, pays for a catch-up sign. Enabling
 * the view subscribes to month-sign changes and requests the data. Each change goes through
 * SetContent, which fills the counters and button at once, then runs YieldSetContent to rebuild
 * the grid, mark cells and refresh the chests. signInfo holds the latest data for the click
 * handlers, and setContenting drops refreshes while one is running.
 */
using System.Collections.Generic;
using System.Collections;

using Telderix.Common;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.gecaoshoulie.mgameproto.common;

using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class SignView : MonoBehaviour
    {
        UIGridByAutoLayout grid;

        /// <summary>
        /// Cached parts of one chest; Awake builds one per child of BoxReward/Boxes in child order,
        /// and UpdateChestInfo indexes them by accumulatedReward position.
        /// </summary>
        private struct ChestInfo
        {
            public Image chestImg;
            public Text needSignDay;
            public Image arrow;
            public UISpriteAnimationFxLoader fx;
            public Image checkedIconImage;
        }
        private ChestInfo[] chestInfos;

        Text surplusCount;
        Text signText;
        Image signMoneyIcon;
        Text signPrice;
        Text signCount;
        Button signBtn;
        UISpriteAnimationFxLoader toDayFx;

        MonthSignInfo signInfo;

        /// <summary>
        /// True while a grid rebuild is in progress; SetContent ignores calls while it is set.
        /// </summary>
        private bool setContenting = false;
        void Awake()
        {
            grid = transform.GetComponentInChildren<UIGridByAutoLayout>();
            var boxRewardTran = transform.FindChild("BoxReward");
            var boxTran = boxRewardTran.FindChild("Boxes");
            var arrows = boxRewardTran.FindChild("Arrows");
            chestInfos = new ChestInfo[boxTran.childCount];
            for (int i = 0; i < chestInfos.Length; i++)
            {
                var trans = boxTran.GetChild(i);
                Image arrowImg = null;
                if (i < arrows.childCount)
                {
                    arrowImg = arrows.GetChildComponent<Image>(i);
                }
                chestInfos[i] = new ChestInfo
                {
                    checkedIconImage = trans.GetChildComponent<Image>("CheckedIcon"),
                    chestImg = trans.GetComponent<Image>(),
                    needSignDay = trans.GetChildComponent<Text>("Day/Text"),
                    arrow = arrowImg,
                    fx = trans.GetComponentInChildren<UISpriteAnimationFxLoader>()

                };
                chestInfos[i].checkedIconImage.gameObject.SetActive(false);
                // Each chest button passes its own transform; OnOpenChest reads the chest index
                // from that transform's name, which UpdateChestInfo sets.
                trans.GetComponent<Button>().AppendClick<Transform>(OnOpenChest);
            }

            surplusCount = transform.GetChildComponent<Text>("SurplusCount");
            signCount = transform.GetChildComponent<Text>("Title/0");

            var signTrans = transform.FindChild("Sign");
            signText = signTrans.GetChildComponent<Text>("SubElements/Head");
            signMoneyIcon = signTrans.GetChildComponent<Image>("SubElements/Icon");
            signPrice = signTrans.GetChildComponent<Text>("SubElements/Count");
            signBtn = signTrans.GetComponent<Button>();

            signBtn.AppendClick(OnSign);
            toDayFx = transform.GetChildComponent<UISpriteAnimationFxLoader>("CellFx");

            // Until sign data arrives, the button is disabled and shows the plain sign-in label
            // without a price.
            signBtn.SetEnable(false);
            signText.SetLocalizationEx("qian_dao");
            signMoneyIcon.enabled = false;
            signPrice.enabled = false;
        }

        void OnEnable()
        {
            // Cleared on enable and disable so a rebuild cut short by deactivation cannot block
            // later refreshes.
            setContenting = false;
            CaltariaUnityEventManager.AddListener(RewardEvent.OnMonthSignInfoChanged, OnGetSignInfos);
            RewardSystemManager.Instance.RewardSystemGetMonthSignInfo();
        }
        void OnDisable()
        {
            setContenting = false;
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnMonthSignInfoChanged, OnGetSignInfos);
        }

        private void SetContent(MonthSignInfo info)
        {
            if (setContenting)
            {
                return;
            }
            setContenting = true;
            // Detaches the today effect from the cell it sat under before the grid is rebuilt.
            toDayFx.transform.SetParent(transform);

            signInfo = info;
            signCount.text = Localization.GetTextFormatEx("ben_yue_lei_ji_qian_dao_tian", info.signDays);
            surplusCount.text = Localization.GetTextFormatEx("sheng_yu_bu_qian_ci_shu", info.remainFetchUpTimes);
            UpdateSignBtn();
            StartCoroutine(YieldSetContent(info));
        }

        IEnumerator YieldSetContent(MonthSignInfo info)
        {
            SignMonthRewardData[] datas = RewardSystemUtil.GetSignRewards(info.month);
            yield return grid.YieldLaunch(datas, 6);
            grid.Foreach<SignCell>(c =>
            {
                c.SetUnSignableState();
            });

            // Marks the first signDays unsigned cells as signed, in grid order: with signDays = 3,
            // the first three cells become signed.
            for (int i = 0; i < info.signDays; i++)
            {
                var cell = grid.Find<SignCell>(c => !c.Signed);
                cell.Signed = true;
            }
            toDayFx.Stop();
            if (info.isSignToday == 0)
            {
                // If today is not signed yet, the first cell after the signed ones is today's and
                // gets the effect and the signable state.
                var cell = grid.Find<SignCell>(c => !c.Signed);
                if (cell)
                {
                    toDayFx.Play();
                    toDayFx.transform.SetParent(cell.rectTransform);
                    toDayFx.transform.Normalize();
                    // The effect is now a child of the cell, so this index places it just before
                    // the cell's last child: a cell with three children plus the effect gets index
                    // 2.
                    toDayFx.transform.SetSiblingIndex(cell.rectTransform.childCount - 2);

                    cell.SetSignableState();
                }
            }
            UpdateChestInfo();
            setContenting = false;
        }

        void UpdateChestInfo()
        {


            // Each entry pairs a required sign-day count (key) with a flag (value) that this code
            // treats as 1 for claimed and 0 for unclaimed.
            var chestInfoRes = signInfo.accumulatedReward;
            for (int i = 0; i < chestInfoRes.Count; i++)
            {
                var chestInfo = chestInfos[i];
                var chestRes = chestInfoRes[i];

                chestInfo.needSignDay.text = Localization.GetTextFormatEx("tian", chestRes.key);
                bool enough = signInfo.signDays >= chestRes.key;

                // The chest's GameObject is renamed to its index, which OnOpenChest parses to find
                // the entry.
                chestInfo.chestImg.name = i.ToString();
                // The effect plays only on an unclaimed chest that is already reachable: with
                // signDays = 5, a key of 5 plays and a key of 7 stops.
                if (chestRes.value == 0 && enough)
                {
                    chestInfo.fx.Play();
                }
                else
                {
                    chestInfo.fx.Stop();
                }

                if (chestRes.value == 1)
                {
                    chestInfo.checkedIconImage.gameObject.SetActive(true);
                    chestInfo.chestImg.material = UIMappings.GreyMaterial;
                }
                else
                {
                    chestInfo.checkedIconImage.gameObject.SetActive(false);
                    chestInfo.chestImg.material = null;
                }
            }
        }

        void UpdateSignBtn()
        {
            bool isSigned = signInfo.isSignToday > 0;
            bool hasFetchUpTime = signInfo.remainFetchUpTimes > 0;
            // Enabled to sign today, or after signing today while catch-up signs remain; a day
            // already signed with none left disables it.
            signBtn.SetEnable(!isSigned || hasFetchUpTime);

            bool isUpFetchTime = isSigned && hasFetchUpTime;

            signText.text = isUpFetchTime ? Localization.GetTextByKey("bu_qian") : Localization.GetTextByKey("qian_dao");
            signMoneyIcon.enabled = isUpFetchTime;
            signPrice.enabled = isUpFetchTime;

            if (isUpFetchTime)
            {
                // The catch-up cost comes from VipManager and depends on how many catch-ups were
                // already done.
                KeyValuePair<CurrencyType, int> pair = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetFetchSignCost(signInfo.fetchUpTimes);
                signMoneyIcon.sprite = UIMappings.GetMoneySmallIcon(pair.Key);
                signPrice.text = pair.Value.ToTenThousandString();
            }
        }

        void OnSign()
        {
            if (signInfo != null)
            {
                if (signInfo.isSignToday > 0)
                {
                    RewardSystemManager.Instance.RewardSystemFetchUp();
                }
                else
                {
                    RewardSystemManager.Instance.RewardSystemSignIn();
                }
            }
        }

        void OnOpenChest(Transform t)
        {
            if(signInfo == null)
            {
                return;
            }
            var key = int.Parse(t.name);
            var chestRes = signInfo.accumulatedReward[key];

            List<RewardEntity> list = RewardSystemUtil.GetSignChestRewardId(chestRes.key);

            bool isnotTime = signInfo.signDays < chestRes.key;

            // Claimed chests and chests still short of days only show a preview of their rewards;
            // an unclaimed chest with enough days, say key 7 with signDays = 10, sends the claim
            // request.
            if (chestRes.value > 0 || isnotTime)
            {
                CaltariaWinManager.Show<WillGetRewardWindow>(list);
            }
            else
            {
                RewardSystemManager.Instance.RewardSystemPickUpAccumulatedReward(chestRes.key);
            }
        }
        void OnGetSignInfos()
        {
            var list = RewardSystemManager.Instance.GetMonthSignData();
            SetContent(list);
        }
    }
}

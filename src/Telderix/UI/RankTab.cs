/*
 * Shows the commander's current rank and next rank, the combat power and material needed to
 * advance, and sends the level-up request. InitUI caches widgets under Root/Mat, Root/Cur and
 * Root/Next, and builds label/value text pairs from each AttrrRoot's children. SetContent reads
 * level and fight value from UserInfoManager and rank data from RankManager. It fills the current
 * block only above level 0, and the next block and material cell only below max rank. While the
 * panel is enabled, the "OnCommanderLvUpResponse" event calls RefreshContent, which redraws
 * everything through SetContent(null).
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mathLib;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.receipt;
using net.telderix.gecaoshoulie.mgameproto.role;
using net.telderix.gecaoshoulie.mgameproto.battle;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Pve;

namespace Telderix.UI
{
    /// <summary>
    /// RankTab 排行
    /// </summary>
    public class RankTab : UIPanel
    {
        /// <summary>
        /// Info is a struct, so InitUI and SetContent assign its members directly on this field;
        /// copying it into a local and editing the copy would leave the UI unwired.
        /// </summary>
        private Info cur;
        private Info next;
        private Text requireFightVal;
        private Text curFightVal;
        private Image matQuality;
        private Image matIcon;
        private Text matCount;
        private GameObject matNode;
        private Button lvBtn;
        private Image addIconImage;
        /// <summary>
        /// Set only when the next rank needs a material, and read later by OnClickedForFinderWin;
        /// otherwise it keeps the value from an earlier SetContent.
        /// </summary>
        private BackPackItemInfo materialItemInfo;

        //初始化ui
        public override void InitUI()
        {
            var root = transform.FindChild("Root");
            var buildUI = root.FindChild("Mat");
            matNode = buildUI.gameObject;
            this.requireFightVal = buildUI.GetChildComponent<Text>("RequirFv");
            this.curFightVal = buildUI.GetChildComponent<Text>("CurFv");
            this.matQuality = buildUI.GetChildComponent<Image>("IconBg");
            this.matIcon = buildUI.GetChildComponent<Image>("IconBg/Icon");
            this.matCount = buildUI.GetChildComponent<Text>("IconBg/Count");
            this.lvBtn = buildUI.GetChildComponent<Button>("LvUp");
            this.lvBtn.AppendClick(OnLevelUp);
            this.addIconImage = buildUI.GetChildComponent<Image>("IconBg/Add");
            var clickBtn = buildUI.GetChildComponent<Button>("IconBg");
            clickBtn.AppendClick(OnClickedForFinderWin);

            buildUI = root.FindChild("Cur");
            // node is the Root child and tip is its sibling under Cur, so SetContent can show one
            // and hide the other.
            cur.node = buildUI.FindChild("Root").gameObject;
            cur.tip = buildUI.GetChildComponent<CaltariaTextExt>("Tip");
            buildUI = buildUI.FindChild("Root");
            cur.rankName = buildUI.GetChildComponent<CaltariaTextExt>("RankName");
            cur.icon = buildUI.GetChildComponent<Image>("Icon");
            buildUI = buildUI.FindChild("AttrrRoot");
            // SetContent writes one pair per rank attribute, so AttrrRoot needs at least as many
            // children as any rank has attributes.
            cur.attrs = new KeyValuePair<CaltariaTextExt, CaltariaTextExt>[buildUI.childCount];
            for (int i = 0; i < buildUI.childCount; i++)
            {
                var item = buildUI.GetChild(i);
                var key = item.GetComponent<CaltariaTextExt>();
                // The pair's Key is the label on the child itself, and its Value is the text on
                // that child's first child.
                var val = item.GetChildComponent<CaltariaTextExt>(0);
                cur.attrs[i] = new KeyValuePair<CaltariaTextExt, CaltariaTextExt>(key, val);
            }

            buildUI = root.FindChild("Next");
            next.node = buildUI.FindChild("Root").gameObject;
            next.tip = buildUI.GetChildComponent<CaltariaTextExt>("Tip");
            buildUI = buildUI.FindChild("Root");
            next.rankName = buildUI.GetChildComponent<CaltariaTextExt>("RankName");
            next.icon = buildUI.GetChildComponent<Image>("Icon");
            buildUI = buildUI.FindChild("AttrrRoot");
            next.attrs = new KeyValuePair<CaltariaTextExt, CaltariaTextExt>[buildUI.childCount];
            for (int i = 0; i < buildUI.childCount; i++)
            {
                var item = buildUI.GetChild(i);
                var key = item.GetComponent<CaltariaTextExt>();
                var val = item.GetChildComponent<CaltariaTextExt>(0);
                next.attrs[i] = new KeyValuePair<CaltariaTextExt, CaltariaTextExt>(key, val);
            }
        }

        /// <summary>
        /// 当ui对象激活
        /// </summary>
        public void OnEnable()
        {
            // Registration follows the enabled state, so level-up responses only refresh the tab
            // while it is active.
            RegisterEvent();
        }

        /// <summary>
        /// 当ui对象不激活
        /// </summary>
        public void OnDisable()
        {
            UnregisterEvent();
        }

        /// <summary>
        /// 事件注册
        /// </summary>
        private void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnCommanderLvUpResponse", OnBattleLvUpResponse);
        }

        /// <summary>
        /// 取消事件注册
        /// </summary>
        private void UnregisterEvent()
        {
            // Removal runs only when CheckListener reports the event, and it is paired with the
            // AddListener in OnEnable.
            if (CaltariaUnityEventManager.CheckListener("OnCommanderLvUpResponse"))
            {
                CaltariaUnityEventManager.RemoveListener("OnCommanderLvUpResponse", OnBattleLvUpResponse);
            }
        }

        /// <summary>
        /// 清理页面内容
        /// </summary>
        public override void ClearContent()
        {
        }

        private void OnClickedForFinderWin()
        {
            // Opens the item finder for the material cached by the last SetContent, passing 0 as
            // the count; TitleTab passes the missing amount in this slot.
            var jumpCode = FixedJumpPointUtil.GetRankTabMaterialFinderPVEFightReopenBottomWindowJumpCode();
            PackageUtil.JumpToLocationForOfBackpackItem(materialItemInfo, 0, jumpCode);
        }

        /// <summary>
        /// 设置页面内容
        /// </summary>
        /// <param name="obj"></param>
        public override void SetContent(object obj)
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityScene<RankManager>.Instance;
            // Level 0 means no rank yet: the current-rank block hides and its tip shows instead.
            cur.node.SetActive(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel() > 0);
            cur.tip.gameObject.SetActiveEfficiently(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel() == 0);
            if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel() != 0)
            {
                var info = mgr.GetRankInfo(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel());

                cur.rankName.SetText(info.rankName);
                cur.icon.sprite = SpriteManager.GetSprite(info.iocn, SpriteModule.Commander);
                // The loop is bounded by the rank's attribute count, so rows beyond it keep
                // whatever text they had.
                for (int i = 0; i < info.attributes.Length; i++)
                {
                    var key = cur.attrs[i].Key;
                    var val = cur.attrs[i].Value;
                    key.SetText(HeroGrowUtil.GetAttributeTitle(info.attributes[i].Key));
                    // Each value is shown with a plus sign, e.g. 120 becomes "+120".
                    val.SetText(string.Format("+{0}", info.attributes[i].Value));
                }
            }

            // At max rank there is nothing to advance to: the material cell and next block hide,
            // the next tip shows, and the level-up button is left untouched.
            var b = mgr.IsMax(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel());
            matNode.SetActive(!b);
            next.node.SetActive(!b);
            next.tip.gameObject.SetActiveEfficiently(b);
            curFightVal.text = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetFightValue().ToString();
            // The colour starts as "sufficient" and is switched to "insufficient" below only when
            // power falls short.
            curFightVal.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
            if (!b)
            {
                // Requirements and the preview come from the rank one above the current level.
                var info = mgr.GetRankInfo(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel() + 1);
                requireFightVal.text = info.requireFightVal.ToString();
                // Example: fight value 9000 against a requirement of 10000 turns the current value
                // the insufficient colour; 10000 keeps it sufficient.
                if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetFightValue() < info.requireFightVal)
                {
                    curFightVal.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
                }
                next.rankName.SetText(info.rankName);
                next.icon.sprite = SpriteManager.GetSprite(info.iocn, SpriteModule.Commander);
                for (int i = 0; i < info.attributes.Length; i++)
                {
                    var key = next.attrs[i].Key;
                    var val = next.attrs[i].Value;
                    key.SetText(HeroGrowUtil.GetAttributeTitle(info.attributes[i].Key));
                    val.SetText(string.Format("+{0}", info.attributes[i].Value));
                }

                // A requireProp key above 0 means the rank costs a material; otherwise the
                // material images and count are disabled and isEnough stays true.
                var isActive = info.requireProp.Key > 0;
                matIcon.enabled = isActive;
                matQuality.enabled = isActive;
                matCount.enabled = isActive;
                addIconImage.enabled = isActive;
                var isEnough = true;
                if (isActive)
                {
                    materialItemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(info.requireProp.Key);
                    matIcon.sprite = PackageUtil.GetIconOfBackpackItem(materialItemInfo.itemId);
                    matQuality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(materialItemInfo.itemId);
                    // Shows owned/required, with both numbers formatted by ToTenThousandString.
                    matCount.text = string.Format("{0}/{1}", materialItemInfo.itemCount.ToTenThousandString(),
                        info.requireProp.Value.ToTenThousandString());
                    // Example: owning 3 of a required 5 turns the count red, shows the add icon
                    // and sets isEnough to false; owning 5 keeps it white.
                    matCount.color = info.requireProp.Value > materialItemInfo.itemCount ? Color.red : Color.white;
                    addIconImage.gameObject.SetActive(info.requireProp.Value > materialItemInfo.itemCount);
                    if (info.requireProp.Value > materialItemInfo.itemCount)
                    {
                        isEnough = false;
                    }
                    // Attaches the item tooltip to the quality frame, keyed by the required item
                    // id.
                    ItemCellTip.Attach(matQuality, info.requireProp.Key);
                }

                // The power check accepts power equal to the requirement, matching the text colour.
                lvBtn.SetEnable(info.requireFightVal <= GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetFightValue() && isEnough);
            }
        }

        /// <summary>
        /// 刷新ui
        /// </summary>
        public override void RefreshContent()
        {
            // SetContent ignores its argument, so null is enough to redraw from current manager
            // data.
            SetContent(null);
        }

        private void OnLevelUp()
        {
            // Sends the current level and level+1; the panel only updates once the
            // OnCommanderLvUpResponse event arrives.
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowBattleArrayLevelUp(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel()
                  , GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel() + 1);

        }

        private void OnBattleLvUpResponse()
        {
            this.RefreshContent();
        }

        /// <summary>
        /// Holds the widgets shared by the current-rank and next-rank blocks, so both are filled
        /// with the same code shape.
        /// </summary>
        private struct Info
        {
            public CaltariaTextExt rankName;
            public GameObject node;
            public CaltariaTextExt tip;
            public Image icon;
            public KeyValuePair<CaltariaTextExt, CaltariaTextExt>[] attrs;
        }
    }
}

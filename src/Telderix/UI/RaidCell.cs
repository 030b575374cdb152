/*
 * Renders one expandable raid entry: a header row plus a child list of sub raid rows, where the
 * first row is a template that is reused and cloned for the others. SetContent rebuilds the rows
 * from a RaidConfig, greys unpassed sub raids and always leaves the cell collapsed. Expand and
 * Shrink then show or hide the rows and grow or shrink both the RectTransform and the inherited
 * size by the total row height. Header and row clicks reach listeners through the two public
 * callbacks. When the raid's feature is locked, the cell is greyed and a click only shows the
 * unlock condition.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.webframe;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.gameframe;
using net.telderix.gecaoshoulie.mgameproto.gameplay.constant;
using net.telderix.gecaoshoulie.mgameproto.gamecommon.trpc;
using net.telderix.gecaoshoulie.mgameproto.backendframe;
using net.telderix.gecaoshoulie.mgameproto.gameplay.raid;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using ProtoBuf;
using Telderix.FeatureGate;
namespace Telderix.UI
{
    public class RaidCell : UICell
    {
        /// <summary>
        /// Invoked with this cell when the header is clicked, but only while the raid's feature is
        /// open; a locked cell shows a toast instead.
        /// </summary>
        public Action<RaidCell> raidCellClicked;
        /// <summary>
        /// Invoked with this cell and the raidId of the clicked sub raid row; each row is wired to
        /// it in SetContent.
        /// </summary>
        public Action<RaidCell, int> subRaidCellClicked;

        public RaidConfig raidConfig;
        /// <summary>
        /// Expand and Shrink check this flag, so the size change is applied only once per
        /// transition.
        /// </summary>
        public bool isExpanded = false;

        Text raidNameText;
        Outline raidSelectionOutline;
        Image raidCurrentTeamFlag;

        // 从这个子模板复制生成子关卡
        RectTransform subModeTemplate;
        /// <summary>
        /// These arrays are parallel, indexed like raidConfig.subRaidConfigs, and rebuilt in
        /// SetContent, so the selection and flag methods rely on SetContent having run first.
        /// </summary>
        Outline[] subRaidSelectionOutlines;
        Image[] subRaidCurrentTeamFlags;
        Layout subRaidLayout;

        Image raidBg;
        Transform subRaidList;
        RectTransform arrow;
        RectTransform arrowBg;
        RectTransform expandedSubRaidCellsBg;
        /// <summary>
        /// SetSelectionStyle moves this highlight under the selected sub raid row, and SetContent
        /// reparents it back to this cell.
        /// </summary>
        RectTransform selectionMask;
        RectTransform raidRectTransform;
        Image lockImage;
        SubRaidCell[] subRaidCells;

        /// <summary>
        /// Sum of the row heights for all sub raids. For example, a 60-unit template with 3 sub
        /// raids gives 180. Expand adds it and Shrink subtracts it.
        /// </summary>
        float subRaidCellsHeight;
        /// <summary>
        /// Collapsed size, captured from the prefab in Init before any expansion and restored on
        /// every reset or shrink.
        /// </summary>
        Vector2 nonExpandSize;

        /// <summary>
        /// Both values are cached from TeamRaidManager in SetContent. featureId feeds the
        /// unlock-condition toast, and isFeatureOpen gates clicks, expansion and selection.
        /// </summary>
        int featureId;
        bool isFeatureOpen;
		/// <summary>
		/// Resolves child parts by name and path. The prefab must provide Title, PositionFlag,
		/// SelMask, Arrow/Arrow, Arrow/Bg, NodeBg, LockIcon and SubRaidList, and SubRaidList needs
		/// at least one child.
		/// </summary>
		protected override void Init()
        {
            raidBg = GetComponent<Image>();
            raidNameText = transform.GetChildComponent<Text>("Title");
            raidSelectionOutline = raidNameText.GetComponent<Outline>();
            raidCurrentTeamFlag = transform.GetChildComponent<Image>("PositionFlag");
            selectionMask = transform.GetChildComponent<RectTransform>("SelMask");
            arrow = transform.GetChildComponent<RectTransform>("Arrow/Arrow");
            arrowBg = transform.GetChildComponent<RectTransform>("Arrow/Bg");
            expandedSubRaidCellsBg = transform.GetChildComponent<RectTransform>("NodeBg");


            subRaidList = transform.FindChild("SubRaidList"); // 子 Layout
            // The first child of SubRaidList is the template row: it is reused as row 0 and cloned
            // for every further row.
            subRaidLayout = subRaidList.GetComponent<Layout>();

            // 复制生成子节点的模板
            subModeTemplate = subRaidList.GetChildComponent<RectTransform>(0);
            lockImage = transform.GetChildComponent<Image>("LockIcon");

            raidRectTransform = GetComponent<RectTransform>();

            // The header click goes through OnRaidCellClicked so that locked raids can be
            // intercepted.
            GetComponent<Button>().AppendClick(OnRaidCellClicked);
            nonExpandSize = rectTransform.sizeDelta;
        }

        /// <summary>
        /// Expects args[0] to be a RaidConfig; the cast throws otherwise. It can run again on a
        /// recycled cell: it tears down the previous rows and leaves the cell collapsed and
        /// unselected.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            raidConfig = (RaidConfig)args[0];

            featureId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetRaidFeatureId(raidConfig.raidType);
            isFeatureOpen = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsRaidFeatureOpen(raidConfig.raidType);

            if (!isFeatureOpen)
            {
                // Greys every image in the cell, then clears the lock icon's material so the lock
                // itself stays in colour.
                UI.UIExtensions.GreyOutAllImages(raidRectTransform);
                lockImage.material = null;
            }
            lockImage.enabled = !isFeatureOpen;
            raidNameText.text = raidConfig.raidName;
            
            // The mask may still be a child of a sub raid row from an earlier selection. Moving it
            // back first keeps it from being destroyed along with the cloned rows below.
            selectionMask.SetParent(transform);
            selectionMask.Normalize();
            selectionMask.gameObject.SetActive(false);

            // 在这里清理一下模板
            // 移除子节点的按键事件
            if(subRaidList.childCount>0)
            {
                // The template row is kept and reused, so its old listeners are removed before the
                // loop appends a fresh OnSubRaidCellClicked. This stops listeners piling up across
                // repeated SetContent calls.
                var buttonSimple = subRaidList.GetChild(0).GetComponent<ButtonSimple>();
                buttonSimple.onClick.RemoveAllListeners();
            }
            // from last to first
            for (int i = subRaidList.childCount - 1; i > 0; i--)
            {
                // Every row except the template at index 0 is destroyed. DestroyImmediate lowers
                // childCount at once, so the cloning below sees only the template. Walking
                // backwards keeps the remaining indices valid as children disappear.
                GameObject.DestroyImmediate(subRaidList.GetChild(i).gameObject);
            }
            subRaidLayout.Sort();

            // Set when any sub raid is passed; it later decides whether the header background is
            // greyed.
            bool hasPassSub = false;
            subRaidCells = new SubRaidCell[raidConfig.subRaidConfigs.Count];
            subRaidCurrentTeamFlags = new Image[raidConfig.subRaidConfigs.Count];
            subRaidSelectionOutlines = new Outline[raidConfig.subRaidConfigs.Count];

            for (int i = 0; i < raidConfig.subRaidConfigs.Count; i++)
            {
                var subRaidConfig = raidConfig.subRaidConfigs[i];

                // 第一个节点作为模板，否则复制
                var newNode = i == 0 ? subModeTemplate : CopySubRaidCell();
                // Row 0 is the template itself and the others are clones of it, so every row has
                // the same PositionFlag and "0" children.
                subRaidCurrentTeamFlags[i] = newNode.GetChildComponent<Image>("PositionFlag");
                subRaidCurrentTeamFlags[i].enabled = false;
                subRaidSelectionOutlines[i] = newNode.GetChildComponent<Outline>("0");
                subRaidSelectionOutlines[i].enabled = false;

                var subRaidText = newNode.GetChildComponent<Text>("0");
                var subRaidCellImage = newNode.GetComponent<Image>();
                // Passed rows show the plain name in colour. Unpassed rows are greyed and get the
                // required player level appended through a localized format.
                bool isPass = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsSubRaidPass(subRaidConfig.raidId);
                if (isPass)
                {
                    subRaidText.text = subRaidConfig.raidName;
                    subRaidCellImage.material = null;
                    hasPassSub = true;
                }
                else
                {
                    subRaidText.text = subRaidConfig.raidName + Common.Localization.GetTextFormatEx("ji", subRaidConfig.requiredPlayerLevel);
                    subRaidCellImage.material = UIMappings.GreyMaterial;
                }

                var subRaidSimpleButton = newNode.GetComponent<ButtonSimple>();
                // Forwards this row's click, with its SubRaidCell, to OnSubRaidCellClicked and
                // from there to subRaidCellClicked.
                subRaidSimpleButton.AppendClick<SubRaidCell>(OnSubRaidCellClicked);

                var subRaidCell = newNode.GetComponent<SubRaidCell>();
                // The config is assigned directly, without calling SubRaidCell.SetContent, so that
                // component's own text and material logic does not run here.
                subRaidCell.subRaidConfig = subRaidConfig;
                
                subRaidCells[i] = subRaidCell;                
            }

            subRaidLayout.Sort();

            // Assumes every row is as tall as the template. For example, 3 sub raids with a
            // 60-unit template give 180, and no sub raids give 0.
            subRaidCellsHeight = subModeTemplate.sizeDelta.y * raidConfig.subRaidConfigs.Count;
            // The header stays grey until at least one sub raid is passed.
            raidBg.material = hasPassSub ? null : UIMappings.GreyMaterial;
            // 隐藏只在编辑器查看用的东西
            selectionMask.gameObject.SetActive(false);
            // Resets to the collapsed look, undoing any earlier Expand or selection on a recycled
            // cell.
            subRaidList.gameObject.SetActive(false);
            arrow.localScale = Vector3.one;
            arrowBg.gameObject.SetActive(true);
            raidSelectionOutline.enabled = false;
            raidCurrentTeamFlag.enabled = false;
            rectTransform.sizeDelta = nonExpandSize;
            expandedSubRaidCellsBg.gameObject.SetActive(false);
            isExpanded = false;

            // The inherited size starts from the collapsed size; Expand and Shrink then adjust
            // only its y.
            size = rectTransform.sizeDelta;
        }

        /// <summary>
        /// For a locked raid, shows the feature's unlock condition from FeatureGateManager and does
        /// not notify listeners.
        /// </summary>
        void OnRaidCellClicked()
        {
            if(!isFeatureOpen)
            {
                //显示功能条件未达成的提示
                var conditionStr = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetConditionString(featureId);
                Toast.ShowTip(conditionStr);
                return;
            }

            if (raidCellClicked != null)
                raidCellClicked(this);
        }

        /// <summary>
        /// Turns a row click into that sub raid's raidId for listeners.
        /// </summary>
        void OnSubRaidCellClicked(SubRaidCell subRaidCell)
        {
            if (subRaidCellClicked != null)
                subRaidCellClicked(this, subRaidCell.subRaidConfig.raidId);
        }

        /// <summary>
        /// Does nothing for locked raids. When the cell is already collapsed, it only logs a
        /// warning, so size.y is never reduced twice.
        /// </summary>
        public void Shrink()
        {
            if (!isFeatureOpen)
            {
                return;   
            }

            if (!isExpanded)
            {
                BLDebug.LogWarning("已经收起");
                return;
            }
            isExpanded = false;
            subRaidList.gameObject.SetActive(false);
            selectionMask.gameObject.SetActive(false);
            // Restores the arrow's normal orientation; Expand flips it vertically.
            arrow.localScale = new Vector3(1, 1, 1);
            arrowBg.gameObject.SetActive(true);
            rectTransform.sizeDelta = nonExpandSize;
            expandedSubRaidCellsBg.gameObject.SetActive(false);

            // Undoes Expand's growth. For example, a cell at 260 with 180 of rows goes back to 80.
            size.y -= subRaidCellsHeight;
        }

        /// <summary>
        /// Does nothing for locked raids and only warns if already expanded. Otherwise it shows the
        /// rows, mask and outline and grows the cell by subRaidCellsHeight, so an 80-unit header
        /// with 180 of rows becomes 260 tall.
        /// </summary>
        public void Expand()
        {
            if (!isFeatureOpen)
            {
                return;
            }

            if (isExpanded)
            {
                BLDebug.LogWarning("已经展开");
                return;
            }
            isExpanded = true;
            raidSelectionOutline.enabled = true;
            subRaidList.gameObject.SetActive(true);
            selectionMask.gameObject.SetActive(true);
            arrow.localScale = new Vector3(1, -1, 1);
            arrowBg.gameObject.SetActive(false);
            rectTransform.sizeDelta = nonExpandSize + new Vector2(0, subRaidCellsHeight);
            expandedSubRaidCellsBg.gameObject.SetActive(true);
            // The background behind the rows is sized to the rows plus 2.5 units, for example
            // 182.5 for 180 of rows.
            expandedSubRaidCellsBg.sizeDelta = new Vector2(expandedSubRaidCellsBg.sizeDelta.x, subRaidCellsHeight + 2.5f);
            
            size.y += subRaidCellsHeight;
        }

        /// <summary>
        /// Linear scan of the configured sub raids by raidId; returns false for an empty list.
        /// </summary>
        public bool HasSubRaid(int raidId)
        {
            for (int i = 0; i < raidConfig.subRaidConfigs.Count; i++)
            {
                if (raidConfig.subRaidConfigs[i].raidId == raidId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing for locked raids. Otherwise it always outlines the header, and if raidId
        /// matches a row, it also outlines that row and moves the mask under it. With no match,
        /// only the header changes.
        /// </summary>
        public void SetSelectionStyle(int raidId)
        {
            if (!isFeatureOpen)
            {
                return;
            }

            raidSelectionOutline.enabled = true;
            for (int i = 0; i < raidConfig.subRaidConfigs.Count; i++)
            {
                if (raidConfig.subRaidConfigs[i].raidId == raidId)
                {
                    subRaidSelectionOutlines[i].enabled = true;

                    selectionMask.SetParent(subRaidCells[i].transform);
                    selectionMask.Normalize();
                    // As the first sibling, the mask is drawn before the row's other children, so
                    // it sits behind the row's text and flag.
                    selectionMask.SetAsFirstSibling();
                }
            }
        }

        /// <summary>
        /// Has no isFeatureOpen check, so unlike SetSelectionStyle it also runs on locked raids.
        /// </summary>
        public void ClearSelectionStyle()
        {
            raidSelectionOutline.enabled = false;
            for (int i = 0; i < subRaidSelectionOutlines.Length; i++)
            {
                subRaidSelectionOutlines[i].enabled = false;
            }
        }

        /// <summary>
        /// Acts only while the player is in a team. If the team's raidId belongs to this raid, it
        /// flags both the header and that row. Flags are only turned on here; ClearCurrentTeamFlag
        /// turns them off.
        /// </summary>
        public void SetCurrentTeamFlag()
        {
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
                return;
            int teamingRaidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamingRaidId();
            for (int i = 0; i < raidConfig.subRaidConfigs.Count; i++)
            {
                if (raidConfig.subRaidConfigs[i].raidId == teamingRaidId)
                {
                    raidCurrentTeamFlag.enabled = true;
                    subRaidCurrentTeamFlags[i].enabled = true;
                }
            }
        }

        public void ClearCurrentTeamFlag()
        {
            raidCurrentTeamFlag.enabled = false;
            for (int i = 0; i < subRaidCurrentTeamFlags.Length; i++)
            {
                subRaidCurrentTeamFlags[i].enabled = false;
            }
        }

        /// <summary>
        /// Clones the template and parents it under SubRaidList, so the clone joins the same Layout
        /// as row 0.
        /// </summary>
        RectTransform CopySubRaidCell()
        {
            RectTransform newNode = RectTransform.Instantiate(subModeTemplate);
            newNode.SetParent(subModeTemplate.parent);
            newNode.Normalize();
            return newNode;
        }
    }
}

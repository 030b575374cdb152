/*
 * Shows one mine position inside a point: its name and output rate, the occupying player with
 * group and defence mechas, the guard state, a fighting or protection badge, and either a
 * rest/upper production count or a live elapsed occupy time. SetContent fills every part in both
 * the occupied and the empty case, so a reused cell carries nothing over from a past binding. For
 * occupied positions that are not mysterious mines it starts a coroutine that refreshes the time
 * and the badge every half second. The badge buttons show toasts, and the occupy button asks
 * UnlimitedMineManager to occupy the position.
 */
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.mine;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MinePointOccupyCell : UICell
    {
        Image myFlagImage;

        CaltariaTextExt positionTextExt;
        CaltariaTextExt productionTextExt;
        CaltariaTextExt playerNameTextExt;
        Image playerLineImage;
        CaltariaTextExt armyGroupNameTextExt;
        /// <summary>
        /// Filled from the children of Content/DefenceLineup/Mechas. Its length sets how many
        /// defence mechas can show, and entries in defenceMechaInfo beyond that length are not
        /// shown.
        /// </summary>
        List<BasicMechaCell> defenceLineup;
        CaltariaTextExt defenceStateTextExt;
        Button fightingStateButton;
        Button protectionStateButton;
        CaltariaTextExt occupiedTimeOrRestDiamondTextExt;
        Button occupyButton;

        GameObject emptyPlayerInfoNode;

        /// <summary>
        /// Position from the latest SetContent. The coroutine and the click handlers read this
        /// field, so they see the current binding.
        /// </summary>
        MinePosition minePositionInfo;

        protected override void Init()
        {
            myFlagImage = rectTransform.GetChildComponent<Image>("Bg/MyFlag");
            positionTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/Position/Value");
            productionTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/Production/Value");
            playerNameTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/OccupiedPlayer/PlayerName");
            playerLineImage = rectTransform.GetChildComponent<Image>("Content/OccupiedPlayer/Line");
            armyGroupNameTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/OccupiedPlayer/ArmyGroupName");
            defenceLineup = rectTransform.GetChildComponents<BasicMechaCell>("Content/DefenceLineup/Mechas");
            defenceStateTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/DefenceState/Value");
            occupiedTimeOrRestDiamondTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/OccupiedTimeOrRestDiamond/Value");
            fightingStateButton = rectTransform.GetChildComponent<Button>("Content/OccupiedState/FightingButton");
            fightingStateButton.AppendClick(OnFightingStateButtonClicked);
            protectionStateButton = rectTransform.GetChildComponent<Button>("Content/OccupiedState/ProtectionButton");
            protectionStateButton.AppendClick(OnProtectionStateButtonClicked);
            occupyButton = rectTransform.GetChildComponent<Button>("Content/Operation/Button");
            occupyButton.AppendClick(OnOccupyButtonClicked);
            emptyPlayerInfoNode = rectTransform.Find("EmptyWarning").gameObject;
        }

        public override void SetContent(params object[] args)
        {
            minePositionInfo = (MinePosition)args[0];

            positionTextExt.SetText(minePositionInfo.positionId.GetFormattedMinePositionName());
            productionTextExt.SetText(minePositionInfo.MineIndex.GetFormattedProductionPerTime());

            // An occupied position fills the player part. The else branch clears it, hides the
            // flag and shows the occupy button.
            if (minePositionInfo.minePlayerInfo != null)
            {
                var isMe = minePositionInfo.minePlayerInfo.IsMe();
                // The flag marks only the local player's own position, while the colours below
                // also treat members of the same army group as friendly.
                myFlagImage.enabled = isMe;

                // The name and the group are both tinted PIN_ZHI_LV for the local player or the
                // same army group, and PIN_ZHI_HONG for anyone else.
                if (minePositionInfo.minePlayerInfo.IsMeOrInSameArmyGroup())
                {
                    playerNameTextExt.SetText(string.Format("<color={1}>{0}</color>"
                        , minePositionInfo.minePlayerInfo.playerName, CaltariaTextColor.PIN_ZHI_LV.ToHtmlString()));
                    armyGroupNameTextExt.SetText(string.Format("<color={1}>{0}</color>"
                        , minePositionInfo.minePlayerInfo.groupName, CaltariaTextColor.PIN_ZHI_LV.ToHtmlString()));
                }
                else
                {
                    playerNameTextExt.SetText(string.Format("<color={1}>{0}</color>"
                        , minePositionInfo.minePlayerInfo.playerName, CaltariaTextColor.PIN_ZHI_HONG.ToHtmlString()));
                    armyGroupNameTextExt.SetText(string.Format("<color={1}>{0}</color>"
                        , minePositionInfo.minePlayerInfo.groupName, CaltariaTextColor.PIN_ZHI_HONG.ToHtmlString()));
                }

                // With no group name the divider line and the group label are hidden together, so
                // no separator is left beside the player name.
                if (string.IsNullOrEmpty(minePositionInfo.minePlayerInfo.groupName))
                {
                    playerLineImage.gameObject.SetActiveEfficiently(false);
                    armyGroupNameTextExt.gameObject.SetActiveEfficiently(false);
                }
                else
                {
                    playerLineImage.gameObject.SetActiveEfficiently(true);
                    armyGroupNameTextExt.gameObject.SetActiveEfficiently(true);
                }

                // Example: with 5 mecha cells and 3 entries in defenceMechaInfo, cells 0 to 2 show
                // mechas and cells 3 and 4 are hidden. Every cell is set either way, so no mecha
                // from an earlier binding stays visible.
                for (int i = 0; i < defenceLineup.Count; ++i)
                {
                    if (i < minePositionInfo.minePlayerInfo.defenceMechaInfo.Count)
                    {
                        var mechaInfo = minePositionInfo.minePlayerInfo.defenceMechaInfo[i];
                        defenceLineup[i].gameObject.SetActiveEfficiently(true);
                        defenceLineup[i].SetContent(mechaInfo);
                    }
                    else
                    {
                        defenceLineup[i].gameObject.SetActiveEfficiently(false);
                    }
                }

                defenceStateTextExt.SetText(minePositionInfo.GetMinePositionGuardStateString());

                // The occupy button hides only on the local player's own position; positions held
                // by others, including group members, still show it.
                occupyButton.gameObject.SetActiveEfficiently(!isMe);
            }
            else
            {
                myFlagImage.enabled = false;

                playerNameTextExt.SetText(string.Empty);
                armyGroupNameTextExt.SetText(string.Empty);
                playerLineImage.gameObject.SetActiveEfficiently(false);

                for (int i = 0; i < defenceLineup.Count; ++i)
                {
                    defenceLineup[i].gameObject.SetActiveEfficiently(false);
                }

                defenceStateTextExt.SetText(string.Empty);

                occupyButton.gameObject.SetActiveEfficiently(true);
            }

            // The empty warning is shown exactly when the position has no occupier.
            emptyPlayerInfoNode.SetActiveEfficiently(minePositionInfo.minePlayerInfo == null);

            // Stops any refresh loop from an earlier bind before a new one may start, so rebinding
            // never leaves several loops running.
            StopAllCoroutines();

            // Mysterious mines show remaining versus upper production instead of a time and start
            // no refresh. Other occupied positions show the elapsed time and keep it updated, and
            // an unoccupied normal position leaves the field blank.
            if (minePositionInfo.MineIndex.areaId.IsMysteriousMine())
            {
                occupiedTimeOrRestDiamondTextExt.SetText(string.Format("{0}/{1}",
                    minePositionInfo.GetRestProductionNumber(),
                    minePositionInfo.MineIndex.GetUpperProduction()));
            }
            else if (minePositionInfo.minePlayerInfo != null)
            {
                occupiedTimeOrRestDiamondTextExt.SetText(minePositionInfo.GetFormattedElapsedOccupyTime());
                // Unity also stops this coroutine when the cell's game object is deactivated, and
                // after that only a new SetContent restarts it.
                StartCoroutine(UpdateOccupyTime());
            }
            else
            {
                occupiedTimeOrRestDiamondTextExt.SetText(string.Empty);
            }

            // Set here once so the badge is right at once, including for mysterious or empty
            // positions that get no coroutine.
            UpdateOccupiedState();
        }

        IEnumerator UpdateOccupyTime()
        {
            while (true)
            {
                if (!minePositionInfo.MineIndex.areaId.IsMysteriousMine())
                {
                    if (minePositionInfo.minePlayerInfo != null)
                    {
                        occupiedTimeOrRestDiamondTextExt.SetText(minePositionInfo.GetFormattedElapsedOccupyTime());
                    }

                    UpdateOccupiedState();
                }
                // The loop never ends on its own; it refreshes twice a second until
                // StopAllCoroutines or deactivation stops it.
                yield return new WaitForSeconds(0.5f);
            }
        }

        void UpdateOccupiedState()
        {
            // Fighting takes priority: an isFighting above zero shows only the fighting badge. The
            // protection badge appears only when there is no fight and IsInProtection holds, so
            // both badges can be hidden.
            if (minePositionInfo.isFighting > 0)
            {
                fightingStateButton.gameObject.SetActiveEfficiently(true);
                protectionStateButton.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                fightingStateButton.gameObject.SetActiveEfficiently(false);
                protectionStateButton.gameObject.SetActiveEfficiently(minePositionInfo.IsInProtection());
            }
        }

        void OnFightingStateButtonClicked()
        {
            // The toast text depends on whether the position is the local player's own.
            var isMe = minePositionInfo.minePlayerInfo.IsMe();

            if (isMe)
            {
                Toast.ShowTip("nin_kuang_dian_bei_gong_ji".GetTextByKey());
            }
            else
            {
                Toast.ShowTip("dang_qian_kuang_dian_bei_gong_ji".GetTextByKey());
            }
        }

        void OnProtectionStateButtonClicked()
        {
            var isMe = minePositionInfo.minePlayerInfo.IsMe();

            if (isMe)
            {
                // The remaining protection time is read when the button is clicked, so the toast
                // shows the value at that moment.
                Toast.ShowTip("nin_chu_yu_bao_hu_qi".GetTextFormatEx(minePositionInfo.GetFormattedRestProtectionTime()));
            }
            else
            {
                Toast.ShowTip("dui_shou_chu_yu_bao_hu_qi".GetTextFormatEx(minePositionInfo.GetFormattedRestProtectionTime()));
            }
        }

        void OnOccupyButtonClicked()
        {
            // Sends the position's MineIndex, with UnlimitedMineFightUISource.Occupy as the source
            // of the request.
            UnlimitedMineManager.Instance.RequestOccupyMinePosition(minePositionInfo.MineIndex,
                UnlimitedMineFightUISource.Occupy);
        }
    }
}

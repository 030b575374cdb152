/*
 * Shows one entry of the arena battle log and lets the player challenge that opponent back.
 * SetContent keeps the FightInfoItem and fills the opponent's units, avatar, level, name, rank and
 * lineup value. It also sets the fight-type and result markers and the rank change, then picks one
 * of three revenge layouts from revengeType. The revenge click reads the kept item and checks for
 * an opponent id, the player's arena info and remaining challenges. It then closes the enclosing
 * window and asks the arena manager to challenge that opponent.
 */
using UnityEngine;

namespace Telderix.UI
{
    using System.Collections.Generic;

    using UnityEngine.UI;

    using Telderix.Common;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.arena;
    using net.telderix.utils;

    public class ArenaDiaryCell : UICell
    {
        Transform tran;
        Text fightValueText;
        Text rankValueText;
        Image upOrDownImage;
        Text upDownTextText;
        Text userNameText;
        Image atcionImage;
        Image playerAvatarImage;
        Text playerLevelText;
        Text fightDateTipText;
        /// <summary>
        /// Unit cells under Content/Mechas. SetContent disables all of them before activating those
        /// for the opponent's units, so cells from an earlier entry do not stay visible.
        /// </summary>
        List<UICell> mechaCells;

        Text fightDateText;
        Image winOrLoseImage;
        Text fightTypeText;

        /// <summary>
        /// Item from the last SetContent call. The revenge click reads it, so it relies on
        /// SetContent having run first.
        /// </summary>
        FightInfoItem entity;
        Button revegeBtnButton;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;
            this.fightValueText = tran.GetChildComponent<Text>("Content/ArenaInfo/FightValue");
            this.rankValueText = tran.GetChildComponent<Text>("Content/ArenaInfo/RankValue");
            this.upOrDownImage = tran.GetChildComponent<Image>("Content/UpORDown");
            this.upDownTextText = tran.GetChildComponent<Text>("Content/UpORDown/UpDownText");
            this.userNameText = tran.GetChildComponent<Text>("Content/ArenaInfo/UserName");
            this.atcionImage = tran.GetChildComponent<Image>("Content/Atcion");
            this.playerAvatarImage = tran.GetChildComponent<Image>("Content/Avatar/Icon");
            this.playerLevelText = tran.GetChildComponent<Text>("Content/Avatar/Value");
            this.fightDateTipText = tran.GetChildComponent<Text>("Content/FightDateTip");
            this.mechaCells = MonoExt.GetChildComponents<UICell>(tran, "Content/Mechas");
            this.revegeBtnButton = tran.GetChildComponent<Button>("Content/RevegeBtn");
            this.revegeBtnButton.AppendClick(OnClickedRevegeBtnButton);
            this.fightDateText = tran.GetChildComponent<Text>("Content/RevegeBtn/FightDate");
            this.winOrLoseImage = tran.GetChildComponent<Image>("Content/WinOrLose");
            this.fightTypeText = tran.GetChildComponent<Text>("Content/FightType");

            //多语言
            tran.GetChildComponent<Text>("Content/RevegeBtn/Text").SetLocalizationEx("jing_ji_chang_fu_chou");
        }

        private void OnClickedRevegeBtnButton()
        {
            // A zero opponent id or missing arena info ends the click without any feedback.
            if(entity.fighterInfo.playerId == 0 || GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo() == null)
            {
                return;
            }

            if (GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo().leftPKTimes <= 0)
            {
                // With no challenges left, a localized toast replaces the request and the window
                // stays open.
                Toast.ShowTip(Localization.GetTextByKey("qing_xian_gou_mai_jing_ji_chang_tiao_zhan_ci_shu")); // 请先购买挑战次数

                return;
            }

            // GetComponentInParent finds the nearest UIWindow up the hierarchy, so the whole log
            // window closes before the challenge request is sent.
            UIWindow window = GetComponentInParent<UIWindow>();
            window.Close();
            GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ChallengeCompetitor(entity.fighterInfo.playerId);
        }

        public override void SetContent(params object[] args)
        {
            this.entity = (FightInfoItem)args[0];
            mechaCells.DisableAllCells();
            mechaCells.ActivateUICellForMechaEntity(this.entity.fighterInfo.mechas);
            // fightType 1 picks the ui_jingjichang_jingong sprite and, further down, the jin_gong
            // text. Every other value picks the fangshou sprite and the fang_shou text.
            atcionImage.sprite = this.entity.fightType == 1 ? SpriteManager.GetSprite("ui_jingjichang_jingong", SpriteModule.Common) :   SpriteManager.GetSprite("ui_jingjichang_fangshou",SpriteModule.Common);
            // fightResult 1 picks the sheng sprite, and any other value picks the bai sprite.
            winOrLoseImage.sprite = this.entity.fightResult == 1 ? SpriteManager.GetSprite("ui_jingjichang_sheng", SpriteModule.Common) : SpriteManager.GetSprite("ui_jingjichang_bai", SpriteModule.Common);
            this.playerAvatarImage.sprite = UIMappings.GetMechaIconByName(this.entity.fighterInfo.userAvatarUrl);
            this.playerLevelText.text = this.entity.fighterInfo.userLevel.ToString();
            this.userNameText.text = this.entity.fighterInfo.userName;
            this.rankValueText.text = this.entity.fighterInfo.userRanking.ToString();

            //多语言
            this.fightTypeText.text = this.entity.fightType == 1 ? Localization.GetTextByKey("jin_gong") : Localization.GetTextByKey("fang_shou");

            // rankingNum is signed, and zero hides the indicator. Otherwise its magnitude is
            // shown: green with an up arrow when positive, red with a down arrow when negative.
            // For example, -5 shows 5 in red.
            if (this.entity.rankingNum == 0)
            {
                this.upOrDownImage.gameObject.SetActive(false);
            }
            else
            {
                this.upOrDownImage.gameObject.SetActive(true);
                this.upDownTextText.text = Mathf.Abs(this.entity.rankingNum).ToString();
                this.upDownTextText.color = this.entity.rankingNum > 0 ? Color.green : Color.red;
                this.upOrDownImage.sprite = this.entity.rankingNum > 0 ? SpriteManager.GetSprite("ui_common_upArrow", SpriteModule.Common) : SpriteManager.GetSprite("ui_common_downArrow", SpriteModule.Common);
            }

            this.fightValueText.text = MonoExt.ToTenThousandString(this.entity.fighterInfo.lineupCE); 
            // revengeType 1 shows only the elapsed-time tip and hides the button. Type 2 shows an
            // enabled button with the elapsed time on it. Type 3 shows a disabled button with a
            // localized text. Any other value changes neither element, so the layout from a
            // previous entry remains.
            switch (this.entity.revengeType)
            {
                case 1:
                    this.fightDateTipText.gameObject.SetActive(true);
                    // Elapsed time is serverTime minus battleTimeStamp, formatted by
                    // ToBeforeDateFormat.
                    this.fightDateTipText.text = UIMappings.ToBeforeDateFormat(TimeUtil.serverTime - entity.battleTimeStamp);

                    this.revegeBtnButton.gameObject.SetActive(false);
                    break;
                case 2:
                    this.revegeBtnButton.gameObject.SetActive(true);
                    this.fightDateTipText.gameObject.SetActive(false);
                    this.revegeBtnButton.EnableUISelectable();

                    this.fightDateText.text = UIMappings.ToBeforeDateFormat(TimeUtil.serverTime - entity.battleTimeStamp);
                    break;
                case 3:
                    this.revegeBtnButton.gameObject.SetActive(true);
                    this.fightDateTipText.gameObject.SetActive(false);
                    this.revegeBtnButton.DisableUISelectable();

                    //多语言
                    this.fightDateText.text = Localization.GetTextByKey("fu_chou_yi_cheng_gong");
                    break;
            }
        }
    }
}

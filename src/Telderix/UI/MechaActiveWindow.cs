/*
 * Full-screen view of one mecha, given in Data. It shows the mecha's model on the shared platform,
 * its name coloured by star quality, title, crystal level, two element icons, fight value and
 * bonus, and its potential panel. Closing hides the platform and then passes the mecha id to the
 * whenClose callback. SetResolvedMechaMessage can be called after the content is set to show an
 * extra tip.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using StaticData = net.telderix.gecaoshoulie.mgameproto.staticdata;

namespace Telderix.UI
{
    public class MechaActiveWindow : FullScreenWindow
    {
        #region Field

        private Text mechaName;
        private Text crystalLevel;
        private Text title;
        private Text fightValue;
        private Text fightValueAdd;
        private Image type;
        private int id;
        /// <summary>
        /// Receives the id stored in SetInnerContent when the window closes.
        /// </summary>
        private Action<int> whenCloseWin;

        private RectTransform resolvedMechaRoot;
        private Image bgImage;

        private MechaPotentialPanel potentialPanel;
        private Image typeExImage;
        #endregion Field

        #region Public Method

        protected override void InitUI()
        {
            bgImage = tran.GetChildComponent<Image>("Bg");
            transform.GetComponentInChildren<ButtonSimple>().AppendClick(Close);
            Transform info = base.transform.FindChild("Root/Info");
            mechaName = info.GetChildComponent<Text>("Name");
            crystalLevel = info.GetChildComponent<Text>("SubDescribeLayout/CrystalLevel");
            title = info.GetChildComponent<Text>("SubDescribeLayout/Title");
            fightValue = info.GetChildComponent<Text>("FightInfoLayout/FightValue");
            fightValueAdd = info.GetChildComponent<Text>("FightInfoLayout/FightValueAdd");
            type = info.GetChildComponent<Image>("Type");
            typeExImage = info.GetChildComponent<Image>("TypeEx");
            resolvedMechaRoot = transform.GetChildComponent<RectTransform>("Root/ResolvedMechaBg");
            // Hidden by default; only SetResolvedMechaMessage shows it.
            resolvedMechaRoot.gameObject.SetActive(false);

            potentialPanel = tran.GetChildComponent<MechaPotentialPanel>("Root/MechaPotentialPanel");
        }

        protected override void OnOpened()
        {
            // The plain background is shown only when UIMappings.Platform is null.
            bgImage.gameObject.SetActive(UIMappings.Platform == null);
        }

        protected override void OnClosed()
        {
            // The platform is hidden before the callback runs.
            UIMappings.HidePlatform();

            // 关闭窗口回调
            if (whenCloseWin != null)
            {
                this.whenCloseWin(this.id);
            }
        }

        protected override UIWindow SetInnerContent(object obj)
        {
            var data = (Data)obj;
            whenCloseWin = data.whenClose;
            MechaInfo mecha = data.mecha;

            // Reset on every fill, so a tip from an earlier mecha does not carry over.
            resolvedMechaRoot.gameObject.SetActive(false);

            //实例化机甲模型
            var StarPlatfrom = UIMappings.ShowOrGetPlatform();
            // Shows or reuses the shared platform and starts its "Show" animation before the model
            // is swapped in.
            UIMappings.SetPlatformAnimation("Show");

            // Swaps the platform model to this mecha, then plays the display animation on the
            // returned transform.
            Transform platform = MechaRunwayUtil.SwitchMechaPlatformModel(mecha);
            UIMappings.PlayZhanShi(platform);

            mechaName.text = HeroGrowUtil.GetMechaName(mecha.mechaId);
            Quality starQuality = HeroGrowUtil.GetStarQualityOfMecha(mecha);
            mechaName.color = UIMappings.QualityToColor(starQuality);
            id = mecha.mechaId;
            title.text = HeroGrowUtil.GetMechaTitle(mecha.mechaId);
            // Crystal level text appears only above 0: 2 gives "+2", while 0 gives an empty
            // string.
            if (mecha.crystalClass > 0)
            {
                crystalLevel.text = string.Format("+{0}", mecha.crystalClass);
            }else{
                crystalLevel.text = string.Empty;
            }
            type.sprite = UIMappings.ElementTypeToIcon2(HeroGrowUtil.GetMechaElementType(mecha.mechaId));
            // The second icon is Physics for a physical damage type and Energy otherwise.
            typeExImage.sprite = UIMappings.ElementTypeToIcon2(HeroGrowUtil.IsPhysicDamageType(mecha.mechaId) ? ElementType.Physics : ElementType.Energy);
            fightValue.text = mecha.fightValue.ToString();
            // The bonus label is hidden when the bonus is 0 or less, though its text is still
            // written.
            fightValueAdd.gameObject.SetActive(mecha.fightValueBonus > 0);
            fightValueAdd.text = string.Format("+{0}", mecha.fightValueBonus);

            potentialPanel.SetContent(new MechaPotentialPanel.Data{
                mechaId = mecha.mechaId,
            });

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Formats the given name and count into the localized tip and makes the tip block visible.
        /// </summary>
        public void SetResolvedMechaMessage(string mechaNamestr, int count)
        {
            resolvedMechaRoot.gameObject.SetActive(true);
            resolvedMechaRoot.transform.GetChildComponent<Text>("ResolvedMechaTip").text = Localization.GetTextFormatEx("ni_yi_jing_ji_huo_gai_ji_jia_yi_zi_dong_fen_jie_cheng", mechaNamestr, count);
        }
        #endregion Public Method

        public class Data
        {
            #region Public Field 

            public MechaInfo mecha;

            public System.Action<int> whenClose;
            #endregion Public Field
        }
    }
}

/*
 * Shows the header card for one mecha: its icon, its name coloured by quality, its level, two
 * element icons, its fight value and a row of star images. SetContent parses an id from
 * data.ToString(), gets the MechaInfo from HeroGrowManager, caches it and redraws every widget.
 * OnEnable and the mecha-info-changed notification both call SetContent again with the cached id,
 * so the card follows data changes while it is visible. InitUI must run before the first
 * SetContent because it resolves every widget, including one star Image for each child of "Stars".
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 机甲成长系统之机甲界面信息
    /// </summary>
    public class MechaGrowthMechaInfoPanel : UIPanel
    {
        //机甲头像
        private Image mechaIconImage;
        //机甲头像背景
        private Image iconBgImage;
        //机甲属性类型
        private Image mechaAttributeTypeImage;
        //特殊攻击属性类型
        private Image typeExImage;
        //机甲名字
        private CaltariaTextExt mechaNameText;
        //战斗力
        private CaltariaTextExt fightValueText;
        //回路战力加成
        private CaltariaTextExt fightValueAddonText;
        //等级
        private CaltariaTextExt levelText;
        //星星列表，最高6星
        private Image[] starImages;
        //星星排版
        private Layout starUILayout;
        //机甲数据
        private MechaInfo mechaInfo;

        /// <summary>
        /// Looks up every widget by its child path under tran, so renaming or moving a child in the
        /// prefab breaks the lookup here.
        /// </summary>
        public override void InitUI()
        {
            this.iconBgImage = MonoExt.GetChildComponent<Image>(tran, "Icon");
            this.mechaIconImage = MonoExt.GetChildComponent<Image>(tran, "Icon/0");
            this.mechaAttributeTypeImage = MonoExt.GetChildComponent<Image>(tran, "Type/0");
            this.typeExImage = MonoExt.GetChildComponent<Image>(tran, "Type/1");
            this.mechaNameText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Name");
            this.levelText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Level");
            this.fightValueText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "FightValuePanel/FightValue");
            this.fightValueAddonText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "FightValuePanel/DummyGameObject/FightValueAddonText");
            Transform star = MonoExt.GetChildComponent<Transform>(tran, "Stars");
            this.starUILayout = star.GetComponent<Layout>();
            // The array has one slot per child of Stars. SetContent indexes it from 0 up to the
            // mecha's star count, so the prefab must have at least as many star children as the
            // highest star count.
            this.starImages = new Image[star.childCount];
            for (int i = 0; i < star.childCount; i++)
            {
                // Uses the index overload, so slot i holds the Image on the i-th child of Stars.
                starImages[i] = MonoExt.GetChildComponent<Image>(star, i);
            }
        }

        /// <summary>
        /// 显示以及数据同步
        /// </summary>
        void OnEnable()
        {
            // The listener is added on enable and removed in OnDisable, so data notifications only
            // redraw the card while it is active.
            CaltariaUnityEventManager.AddListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
            // mechaInfo stays null until a SetContent call finds a mecha, so an enable before any
            // data skips the redraw.
            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
        }

        /// <summary>
        /// 机甲数据变化通知
        /// </summary>
        private void OnDataNotifyMechaInfoChanged(DataNotifyMechaInfoChanged notify)
        {
            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        public override void SetContent(object data)
        {
            // Accepts any data whose ToString parses as an integer, such as an int or a numeric
            // string. If the lookup returns null, the cache becomes null and the widgets keep
            // their old content, and later notifications do nothing until SetContent finds a mecha
            // again.
            mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(StringUtil.ToInteger(data.ToString()));
            if (mechaInfo != null)
            {
                bool isActived = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(mechaInfo.mechaId);
                Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
                int starCount = HeroGrowUtil.GetStarCountOfMecha(mechaInfo);
                ElementType attributeType = HeroGrowUtil.GetMechaElementType(mechaInfo.mechaId);
                string mechaName = HeroGrowUtil.GetMechaName(mechaInfo.mechaId);
                // An active mecha shows its own fightValue. An inactive one shows the base fight
                // value from MechaAttrCalculator for that mecha id.
                fightValueText.SetText(isActived ? mechaInfo.fightValue.ToTenThousandString() : MechaAttrCalculator.GetBaseFightValue(mechaInfo.mechaId).ToTenThousandString());
                // Only an active mecha shows the bonus. For an inactive one the text is cleared,
                // so no bonus from an earlier mecha is left behind.
                fightValueAddonText.SetText(isActived ? "+" + mechaInfo.fightValueBonus.ToTenThousandString() : string.Empty);
                // The name is always wrapped in the quality colour. An active mecha with
                // crystalClass above 0 also gets a second colour tag holding " +N", so
                // crystalClass 3 shows the name followed by " +3".
                mechaNameText.SetText(isActived && mechaInfo.crystalClass > 0 ? $"<color=#{UIMappings.QualityToOxColor(quality)}>{mechaName}</color>" + "<color=" + $"#FFD010FF" + "> +" + $"{mechaInfo.crystalClass}</color>" : $"<color=#{UIMappings.QualityToOxColor(quality)}>{mechaName}</color>");
                iconBgImage.sprite = UIMappings.QualityToIconBg(quality);
                mechaIconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(mechaInfo.mechaId);
                levelText.SetText($"Lv {mechaInfo.level}");
                mechaAttributeTypeImage.sprite = UIMappings.ElementTypeToIcon2(attributeType);
                // The second type icon is Physics when IsPhysicDamageType is true and Energy
                // otherwise.
                typeExImage.sprite = UIMappings.ElementTypeToIcon2(HeroGrowUtil.IsPhysicDamageType(mechaInfo.mechaId) ? ElementType.Physics : ElementType.Energy);
                //之前从1开始，现在逻辑需要从0开始
                Sprite sprite = UIMappings.QualityToStar(quality);
                // The first starCount slots get the quality's star sprite and are shown, and the
                // rest are hidden. For example, starCount 4 with six children shows slots 0 to 3
                // and hides slots 4 and 5.
                for (int i = 0; i < starCount; i++)
                {
                    starImages[i].sprite = sprite;
                    starImages[i].gameObject.SetActive(true);
                }
                for (int i = starCount; i < starImages.Length; i++)
                {
                    starImages[i].gameObject.SetActive(false);
                }
                // Runs after every star's visibility has been set, so the layout sees the final
                // set of active stars.
                starUILayout.Sort();
            }
        }
        /// <summary>
        /// Left empty: a redraw goes through SetContent, not through this method.
        /// </summary>
        public override void RefreshContent()
        {
        }

        /// <summary>
        /// Left empty, so the widgets keep their last content when the panel is cleared.
        /// </summary>
        public override void ClearContent()
        {
        }
    }
}

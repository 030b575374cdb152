/*
 * List cell for a mecha in an expedition. SetContent takes a Data as its first argument and shows
 * the head icon, level, quality background, an element icon, a second type icon chosen by
 * isPhysic, either an HP bar or a dead marker, and the damage dealt. Awake caches the child
 * widgets by path, so it must run before SetContent. The element comes from the fight role table,
 * looked up by mechaId.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class Mecha4ExpeditionCell : UICell
    {
        public class Data
        {
            public long hp;
            public bool isPhysic;
            public int level;
            public long maxhp;
            public int mechaId;
            public long damage;
            public Quality starQuality;
        }

        private Text attackDamageText;
        private Image icon;
        private Text levelText;
        private Image qualityImage;
        private Image typeIconImage;
        private Image typeIconImageEx;
        private Image sliderImage;

        protected override void Awake()
        {
            base.Awake();
            qualityImage = transform.GetComponent<Image>();
            icon = transform.GetChildComponent<Image>("Icon");
            levelText = transform.GetChildComponent<Text>("Level");
            attackDamageText = transform.GetChildComponent<Text>("AttDamage");
            typeIconImage = transform.GetChildComponent<Image>("TypeIcon");
            typeIconImageEx = transform.GetChildComponent<Image>("TypeIconEx");
            sliderImage = transform.GetChildComponent<Image>("HP/HP/Slider");
        }

        public override void SetContent(params object[] args)
        {
            // A first argument of another type throws on the cast rather than giving null. The
            // null branch catches only a null argument, which is logged and leaves the cell
            // unchanged.
            var data = (Data)args[0];
            if (data == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("传入的data数据结构不正确：Mecha4ExpeditionCell");
                }

                return;
            }

            icon.sprite = HeroGrowUtil.GetMechaHeadIcon(data.mechaId);
            levelText.text = data.level + "";
            qualityImage.sprite = UIMappings.QualityToIconBg(data.starQuality);
            var mechaBaseData = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(data.mechaId);
            if (mechaBaseData != null)
            {
                // yuansushuxing is cast directly to ElementType. A mechaId missing from the table
                // clears the icon.
                typeIconImage.sprite = UIMappings.ElementTypeToIcon2((ElementType)mechaBaseData.yuansushuxing);
            }
            else
            {
                typeIconImage.sprite = null;
            }

            // The second icon picks one of two fixed ElementType values according to isPhysic.
            typeIconImageEx.sprite = UIMappings.ElementTypeToIcon2((ElementType)(data.isPhysic ? 101 : 102));
            var dead = transform.GetChildComponent<Transform>("Dead");
            var hp = transform.GetChildComponent<Transform>("HP");
            // Both nodes are turned on first and then one is hidden again. This way exactly one of
            // Dead and HP stays shown, whatever an earlier use of the cell left behind.
            dead.gameObject.SetActive(true);
            hp.gameObject.SetActive(true);
            if (data.hp <= 0)
            {
                hp.gameObject.SetActive(false);
            }
            else
            {
                dead.gameObject.SetActive(false);
                // The fill is hp / maxhp computed as a float; for example, 300 of 1200 gives 0.25.
                sliderImage.fillAmount =(float) data.hp / data.maxhp;
            }

            // When attackDamageText is null, the damage step is skipped; the widgets used above
            // have no such check.
            if (attackDamageText == null)
            {
                return;
            }

            // Zero or negative damage shows an empty label instead of a formatted zero.
            if (data.damage > 0)
            {
                attackDamageText.text = Localization.GetTextFormatEx("zao_cheng_shang_hai_ex", data.damage);
            }
            else
            {
                attackDamageText.text = string.Empty;
            }
        }
    }
}

/*
 * Shows one lineup slot. An empty slot shows only the waiting-for-selection state. A filled slot
 * shows the mecha's name with its crystal bonus, burst icon, level, stars and two type icons.
 * Awake caches the child references once, and each SetContent call switches between the two
 * states.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.common;

using Telderix.UI;

namespace Telderix.UI
{
    public class ArenaAgainstLineUpCell : UICell
    {

        Transform tran;
        //状态
        Transform waitForSelect;
        Transform selected;
        Text levelText;
        Text nameText;
        Image iconImage;
        Transform starsTransform;
        Image typeIconImage;
        Image typeIconExImage;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;

            waitForSelect = tran.Find("WaitForSelect");
            selected = tran.Find("Selected");
            levelText = tran.GetChildComponent<Text>("Selected/Level");
            nameText = tran.GetChildComponent<Text>("Selected/Name");

            iconImage = tran.GetChildComponent<Image>("Selected/Role/Icon");

            starsTransform = tran.Find("Selected/Stars");

            typeIconImage = tran.GetChildComponent<Image>("TypeIcon");
            typeIconExImage = tran.GetChildComponent<Image>("TypeIconEx");
        }


        //有entity传入 MechaInfo
        public override void SetContent(params object[] args)
        {
            // The first argument is read as a MechaInfo. A missing or null argument, or one of
            // another type, counts as an empty slot instead of throwing.
            MechaInfo mechaByPos = (args != null && args.Length > 0) ? args[0] as MechaInfo : null; 

            //为空
            if (mechaByPos == null || mechaByPos.IsNullOrEmptyMecha())
            {
                // Both type icons are hidden separately because they sit outside the Selected
                // group that is toggled below.
                typeIconImage.gameObject.SetActiveEfficiently(false);
                typeIconExImage.gameObject.SetActiveEfficiently(false);

                selected.gameObject.SetActiveEfficiently(false);
                waitForSelect.gameObject.SetActiveEfficiently(true);
                return;
            }

            string mechaName = HeroGrowUtil.GetMechaName(mechaByPos.mechaId);
            ElementType type = HeroGrowUtil.GetMechaElementType(mechaByPos.mechaId);

            selected.gameObject.SetActiveEfficiently(true);
            waitForSelect.gameObject.SetActiveEfficiently(false);

            // A positive crystalClass appends a colored suffix; crystalClass 3 gives the name
            // followed by +3. A value of zero or less adds nothing.
            nameText.text = string.Format("{0}{1}", mechaName, mechaByPos.crystalClass > 0 ? string.Format("<color=#FF5800>+{0}</color>", mechaByPos.crystalClass) : string.Empty);

            iconImage.sprite = HeroGrowUtil.GetMechaBrustIcon(mechaByPos.mechaId);

            levelText.text = "Lv : " + mechaByPos.level;

            WsjTool.Star(starsTransform, mechaByPos.starLevel);

            typeIconImage.gameObject.SetActiveEfficiently(true);
            typeIconImage.sprite = UIMappings.ElementTypeToIcon2(type);

            typeIconExImage.gameObject.SetActiveEfficiently(true);
            // Physics icon for physical-damage mechas, Energy for all others.
            typeIconExImage.sprite = HeroGrowUtil.IsPhysicDamageType(mechaByPos.mechaId) ? UIMappings.ElementTypeToIcon2(ElementType.Physics) : UIMappings.ElementTypeToIcon2(ElementType.Energy);
        }
    }
}

/*
 * Shows one mecha in an arena leaderboard row: a "Lv.N" label, its head icon, star images in its
 * quality's star sprite, and a background chosen by quality. Awake binds the widgets, and
 * SetContent redraws them from a MechaInfo passed as the first argument.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.UI
{
    public class LbAthleticsMechaCell : UICell
    {
        private Transform tran;
        private Image icon;
        private Text level;
        private List<Image> stars;
        private Image bgImage;

        protected override void Awake()
        {
            tran = transform;
            base.Awake();
            icon = tran.GetChildComponent<Image>("Icon");
            level = tran.GetChildComponent<Text >("Value");
            stars = tran.GetChildComponents<Image>("Stars");
            bgImage = tran.GetComponent<Image>();
        }

        public override void SetContent(params object[] args)
        {
            MechaInfo mecha = (MechaInfo)args[0];
            level.text = string.Format("Lv.{0}", mecha.level);
            icon.sprite = HeroGrowUtil.GetMechaHeadIcon(mecha.mechaId);
            Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mecha);
            int starCount = HeroGrowUtil.GetStarCountOfMecha(mecha);
            if (quality != Quality.None)
            {
                Sprite starIcon = UIMappings.QualityToStar(quality);
                int index = 0;
                // The postfix index++ compares before incrementing, so with starCount 3 and five
                // star images, images 0 to 2 are shown and 3 and 4 are hidden.
                stars.ForEach(s =>
                {
                    s.sprite = starIcon;
                    s.gameObject.SetActive((starCount > index++));
                });
            }
            else
            {
                // With Quality.None every star is hidden, but the background below is still set
                // from that quality.
                stars.ForEach(s => s.gameObject.SetActive(false));
            }
            //##根据机甲品质，设置cell背景，因为职业色也要保留，所以要分离图片。这里设置品质所在的图层
            bgImage.sprite = UIMappings.QualityToIconBg(quality);
        }
    }
}

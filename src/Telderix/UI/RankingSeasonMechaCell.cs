/*
 * Draws one mecha slot: head icon, level, a star row tinted by quality, element and damage-type
 * icons, a quality background and, where the prefab has them, an HP bar and a dead marker.
 * SetContent expects a MechaInfo in args[0]. RankingSeasonFightResultWindow sets crtHp4Expedition
 * and maxHp4Expedition before calling it. An exception while filling is caught and logged with the
 * arguments, so a bad entry leaves the cell partly filled without stopping the caller.
 */
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using Telderix.Common;
using Telderix.Gecaoshoulie;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RankingSeasonMechaCell : UICell
    {
        Transform tran;
        Image iconImage;
        List<Image> starImages;
        Text lvValueText;
        Image bgImage;
        Image typeIconImage;
        Image typeIconImageEx;

        GameObject deadFlag;
        Image hpSlider;

        static Action<Image> cis;

        protected override void Awake()
        {
            // tran is cached before base.Awake and before the lookups, which all read from it.
            tran = transform;
            base.Awake();
            bgImage = tran.GetComponent<Image>();
            iconImage = MonoExt.GetChildComponent<Image>(tran, "Icon");
            typeIconImage = MonoExt.GetChildComponent<Image>(tran, "TypeIcon");
            typeIconImageEx = MonoExt.GetChildComponent<Image>(tran, "TypeIconEx");

            starImages = MonoExt.GetChildComponents<Image>(tran, "Stars");
            lvValueText = MonoExt.GetChildComponent<Text>(tran, "LvValue");

            hpSlider = MonoExt.GetChildComponent<Image>(tran, "HP/Slider");
            deadFlag = tran.Find("Dead").gameObject;
        }

        public override void SetContent(params object[] args)
        {
            try
            {
                MechaInfo mecha = (MechaInfo)args[0];
                Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mecha);
                int starCount = HeroGrowUtil.GetStarCountOfMecha(mecha);
                ElementType elementType = HeroGrowUtil.GetMechaElementType(mecha.mechaId);
                // The HP bar's parent is shown only when HP is above 0. The fill is current / max,
                // e.g. 35 of 100 gives 0.35.
                if (hpSlider != null)
                {
                    hpSlider.transform.parent.gameObject.SetActive(mecha.crtHp4Expedition > 0);
                    hpSlider.fillAmount = (float)mecha.crtHp4Expedition / mecha.maxHp4Expedition;
                }
                if (deadFlag != null)
                {
                    // The dead marker shows only at exactly 0, so 0 HP hides the bar and shows the
                    // marker.
                    deadFlag.SetActive(mecha.crtHp4Expedition ==0);
                }
                lvValueText.text = mecha.level.ToString();
                iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(mecha.mechaId);
                if (quality!= Quality.None)
                {
                    var starIcon = UIMappings.QualityToStar(quality);
                    var index = 0;
                    // index is post-incremented, so image n (counting from 0) is active when
                    // starCount > n. With 3 stars and 5 images, the first three show.
                    starImages.ForEach(s =>
                    {
                        s.sprite = starIcon;
                        s.gameObject.SetActive(starCount > index++);
                    });
                }
                else
                {
                    starImages.ForEach(s =>
                    {
                        s.gameObject.SetActive(false);
                    });
                }


                typeIconImage.sprite = UIMappings.ElementTypeToIcon2(elementType);
                // The extra icon shows Physics or Energy from the mecha's damage type, regardless
                // of its element.
                if (typeIconImageEx != null)
                    typeIconImageEx.sprite = UIMappings.ElementTypeToIcon2(HeroGrowUtil.IsPhysicDamageType(mecha.mechaId) ? ElementType.Physics : ElementType.Energy);
                bgImage.sprite = UIMappings.QualityToIconBg(quality);                
            }
            catch (Exception e)
            {
                // The first line joins the arguments and the exception text; the exception is then
                // logged again on its own.
                Debug.LogError("SetContent|出错|" + StringUtil.ObjectArrayToString(args) + "|" + e);
                Debug.LogError(e);
            }
        }
    }
}

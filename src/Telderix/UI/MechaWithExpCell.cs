/*
 * Cell showing a mecha's icon, level and quality background, the experience it gained, and a bar
 * comparing that experience with maxExp. Awake caches the widgets, and SetContent takes a
 * MechaMiniInfo as its first argument and fills them in.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class MechaWithExpCell : UICell
    {
        /// <summary>
        /// 本地节点
        /// </summary>
        Transform tran;

        /// <summary>
        /// 获得的经验值文本
        /// </summary>
        Text exValueText;

        /// <summary>
        /// 兵种图标
        /// </summary>
        Image iconImage;

        /// <summary>
        /// 等级数值文本
        /// </summary>
        Text lvValueText;

        /// <summary>
        /// 进度条
        /// </summary>
        UISlicedBar2 progressbBar;

        /// <summary>
        /// 背景图
        /// </summary>
        Image bgImage;

        protected override void Awake()
        {
            base.Awake();
            // transform is cached once so that all the child lookups below share it.
            tran = transform;
            bgImage = GetComponent<Image>();
            exValueText = tran.GetChildComponent<Text>("ExValue");
            iconImage = tran.GetChildComponent<Image>("Icon");
            lvValueText = tran.GetChildComponent<Text>("LvValue");
            progressbBar = tran.GetChildComponent<UISlicedBar2>("Progress");
        }

        public override void SetContent(params object[] args)
        {
            // The first argument must be a non-null MechaMiniInfo; otherwise the cast or the first
            // field read throws.
            MechaMiniInfo data = (MechaMiniInfo)args[0];
            lvValueText.text = "" + data.level;
            iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(data.mechaId);
            exValueText.text = Localization.GetTextFormatEx("jing_yan_exp", data.retrievedExp);
            bgImage.sprite = UIMappings.QualityToIconBg(data.starQuality);
            // The bar fills by retrievedExp / maxExp, for example 150 of 600 exp fills a quarter.
            progressbBar.ValueMax = data.maxExp;
            progressbBar.Value = data.retrievedExp;
        }

    }
}

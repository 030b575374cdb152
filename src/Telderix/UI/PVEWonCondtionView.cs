/*
 * Row view for one PVE win condition. Awake caches the explanation text, the icon and the status
 * text, and the chainable setters switch the row between states. RunAsLock shows the unsatisfied
 * text with a grey icon. RunAsUnLock shows the satisfied text in a colour tag and removes the grey
 * material. HideConditionInfo greys the icon and empties the status text.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    /// <summary>
    /// 模块：PVE胜利条件子项
    /// </summary>
    public class PVEWonCondtionView : MonoBehaviour {
        private Transform tran;
        private Text explainText;
        private Image iconImage;
        private Text successText;
        private void Awake() {
            tran = transform;
            explainText = tran.GetChildComponent<Text>("Middle/Explain");
            iconImage = tran.GetChildComponent<Image>("Icon");
            successText = tran.GetChildComponent<Text>("Success");
        }

        /// <summary>
        /// 设置条件内容
        /// </summary>
        /// <param name="explain"></param>
        /// <returns></returns>
        public PVEWonCondtionView SetContent(string explain) {
            explainText.text = explain;
            return this;
        }

        /// <summary>
        /// 锁状态
        /// </summary>
        /// <returns></returns>
        public PVEWonCondtionView RunAsLock() {
            successText.text = Localization.GetTextByKey("pve_unsatisfiedGoal");
            iconImage.material = UIMappings.GreyMaterial;
            return this;
        }

        /// <summary>
        /// 解锁状态
        /// </summary>
        /// <returns></returns>
        public PVEWonCondtionView RunAsUnLock() {
            successText.text = string.Format("<color={0}>{1}</color>",
                ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV),
                Localization.GetTextByKey("pve_satisfiedGoal")
            );
            // Null material returns the Image to the default UI material, undoing the grey set by
            // RunAsLock or HideConditionInfo.
            iconImage.material = null;
            return this;
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        public void HideConditionInfo()
        {
            iconImage.material = UIMappings.GreyMaterial;
            successText.text = string.Empty;
        }
    }
}

/*
 * Shows one menu entry for a challenge type, driven by a toggle, with the type's name, its icon
 * and an optional promotion flag. Selecting it enlarges the text and reports the type id through
 * valueChangedCallback. Deselecting only shrinks the text.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.common;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class TrialMenuCell : UICell
    {
        private Transform tran;

        private int typeId;
        private Text menuText;
        private Image menuImage;
        private GameObject promotionFlagNode;
        private Toggle toggle;

        public Action<int> valueChangedCallback;

        /// <summary>
        /// Awake hides the icon and the promotion flag and blanks the text, so the cell shows
        /// nothing until SetContent fills it.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            this.tran = base.transform;
            this.toggle = tran.GetComponent<Toggle>();
            toggle.onValueChanged.AddListener(this.OnValueChanged);

            this.promotionFlagNode = this.tran.Find("Promotion").gameObject;
            this.promotionFlagNode.gameObject.SetActive(false);

            this.menuText = tran.GetChildComponent<Text>("MenuText");
            this.menuText.text = string.Empty;
            this.menuImage = tran.GetChildComponent<Image>("MenuImage");
            this.menuImage.gameObject.SetActive(false);
        }

        public void SetContent(string menuStr, int typeId, bool hasPromoted, bool isOn)
        {
            this.menuText.text = menuStr;

            // typeId is set before toggle.isOn, because changing isOn raises onValueChanged and
            // the callback reports this.typeId.
            this.typeId = typeId;
            this.menuImage.gameObject.SetActive(true);
            this.menuImage.sprite = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetIconByChallengeType(typeId);

            this.promotionFlagNode.gameObject.SetActive(hasPromoted);

            this.toggle.isOn = isOn;
            // Also called directly, because setting isOn to its current value raises no event.
            // Without this call, the font size would not be applied in that case.
            this.SetOtherEffect(isOn);
        }

        public override void SetContent(params object[] args)
        {

        }

        public void SetToggle(bool isOn)
        {
            this.toggle.isOn = isOn;
        }

        private void SetOtherEffect(bool isOn)
        {
            if (isOn)
            {
                menuText.fontSize = 23;
            }
            else
            {
                menuText.fontSize = 20;
            }
        }

        private void OnValueChanged(bool isOn)
        {
            this.SetOtherEffect(isOn);
            // Only a switch to on invokes the callback; turning off reports nothing.
            if (isOn && valueChangedCallback != null)
            {
                this.valueChangedCallback.Invoke(this.typeId);
            }
        }
    }
}

/*
 * Drives one level button on the expedition map. Awake hooks up the click handler and finds the
 * child images and the text. A caller then assigns levelItem and currentLevel and calls SetContent
 * to restyle the button. Both SetContent and OnClick compare levelItem.levelId with currentLevel
 * and pick one of three cases: earlier, equal or later. SetContent uses the case to choose what to
 * show. OnClick shows a toast for earlier or later levels and opens ExpeditionOtherPlayerWindow
 * for the current one.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class ExpeditionLevelItemWrapper : MonoBehaviour
    {
        /// <summary>
        /// Assigned from outside before SetContent runs. SetContent reads it without a null check,
        /// while OnClick returns early when it is null.
        /// </summary>
        public ExpeditionLevelItem levelItem;
        public Image qiuImage;
        public Image isCurrentImage;
        public Text btnText;
        public Image nameBgImage;
        public Image tipsIcon;
        public int currentLevel;
        
        private void Awake()
        {
            Button button = gameObject.GetComponent<Button>();
            button.AppendClick(OnClick);
            // GetComponentInChildren also searches this object itself, so btnText is the first
            // Text found on the button or under it.
            btnText = gameObject.GetComponentInChildren<Text>();
            qiuImage = transform.GetChildComponent<Image>("QiuImage");
            isCurrentImage = transform.GetChildComponent<Image>("IsCurrentImage");
            nameBgImage = transform.GetChildComponent<Image>("NameBG");
            tipsIcon = transform.GetChildComponent<Image>("TipsIcon");
		}

		public void SetContent()
        {
            // Everything is made visible and the material is cleared first, so a reused wrapper
            // keeps no hidden parts or grey material from its last state. Each branch below then
            // hides what its case does not use.
            isCurrentImage.gameObject.SetActive(true);
            nameBgImage.gameObject.SetActive(true);
            tipsIcon.gameObject.SetActive(true);
            btnText.gameObject.SetActive(true);
            qiuImage.material = null;
            // With currentLevel 4, levelIds 1 to 3 take this branch, 4 takes the next branch and 5
            // to 15 take the last one.
            if(levelItem.levelId < this.currentLevel)
            {
                isCurrentImage.gameObject.SetActive(false);
                tipsIcon.gameObject.SetActive(false);
                btnText.text = string.Format("<color={0}>{1}</color>",
                    ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU),
                    Localization.GetTextByKey("ExpeditionLevelItemWrapper.cs.btnText"));
                
            }
            else if(levelItem.levelId == this.currentLevel)
            {
                tipsIcon.gameObject.SetActive(true);
                tipsIcon.sprite = SpriteManager.GetSprite("ui_Experience_yitongguanqu", SpriteModule.Experience);
                btnText.text = levelItem.nickname;
            }
            else if(levelItem.levelId > this.currentLevel)
            {
                isCurrentImage.gameObject.SetActive(false);
                // This is the only branch that sets the grey material. The reset at the top of the
                // method removes it again on the next call.
                qiuImage.material = UIMappings.GreyMaterial;
                tipsIcon.gameObject.SetActive(false);
                btnText.SetLocalizationEx("wei_kai_qi");
            }
        }

        private void OnClick(Button btn)
        {
            if (levelItem == null)
            {
                return;
            }
            
            if (levelItem.levelId < this.currentLevel)
            {
                Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("ExpeditionLevelItemWrapper.cs.toastTip"));
            }
            else if (levelItem.levelId > this.currentLevel)
            {
                Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("ExpeditionLevelItemWrapper.cs.toastTip1"));
            }
            else if (levelItem.levelId == this.currentLevel)
            {
                // Only the button whose levelId equals currentLevel opens the window, and it
                // passes both the item and the level number.
                CaltariaWinManager.Show<ExpeditionOtherPlayerWindow>(new ExpeditionOtherPlayerWindow.Data
                {
                    levelItem = levelItem,
                    currentLevel = this.currentLevel
                });
            }
        }
    }
}

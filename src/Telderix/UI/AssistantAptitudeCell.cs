/*
 * Shows one assistant aptitude row: a progress bar of the current value against an upper limit, a
 * title tinted by quality with a score note, and a toggle that locks the aptitude for washing.
 * Init looks up the child components and SetContent fills them from a Data object, so Init must
 * run first. The lock flag is kept in PlayerPrefs, keyed by player id, assistant id and attribute
 * type, and not in the cell, so it survives the cell being rebuilt. Each toggle change writes that
 * flag and then calls the enclosing AssistantAptitudePanel to check the lock count and refresh the
 * cost display.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class AssistantAptitudeCell : UICell
    {
        /// <summary>
        /// Passed as args[0] to SetContent. assistantId and aptitudeInfo drive the limit, quality
        /// and lock-key lookups, and slotIndex is only handed back through GetSlotIndex.
        /// </summary>
        public class Data
        {
            public int assistantId;
            public MechaAttributeInfo aptitudeInfo;
            public int slotIndex;
        }

        private const string Lock_Assistant_Aptitude = "Lock_Assistant_Aptitude";

        private Transform tran;

        private UISlicedBar2 progressSlider;

        private CaltariaTextExt cuurntValueTextExt;

        private CaltariaTextExt upperValueTextExt;

        private CaltariaTextExt titleTextExt;

        private Outline titleTextExtOutline;

        private Toggle usingOptionToggle;

        private Image unlockIconImage;

        private UISpriteAnimationFxLoader organgeFxLoader;

        private UISpriteAnimationFxLoader purpleFxLoader;

        private AssistantAptitudeCell.Data cellData;

        private AssistantAptitudePanel _aptitudePanel;

        public int GetAssistantId()
        {
            return cellData.assistantId;
        }

        /// <summary>
        /// The getter returns false until data with an aptitude is set, so it can be read before
        /// SetContent. The setter has no such guard and needs both. Example key for player 1001,
        /// assistant 7 and attrType 3: "Lock_Assistant_Aptitude_1001_7_3". A stored 1 means locked,
        /// and 0 or a missing key means unlocked. The setter also shows the unlock icon only while
        /// the aptitude is unlocked.
        /// </summary>
        public bool isLockForWash
        {
            get
            {
                if (this.cellData == null || this.cellData.aptitudeInfo == null)
                {
                    return false;
                }
                string key = "Lock_Assistant_Aptitude_" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId() + "_" + this.cellData.assistantId + "_" + this.cellData.aptitudeInfo.attrType;
                return PlayerPrefs.GetInt(key, 0) == 1;
            }
            set
            {
                string key = "Lock_Assistant_Aptitude_" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId() + "_" + this.cellData.assistantId + "_" + this.cellData.aptitudeInfo.attrType;
                PlayerPrefs.SetInt(key, (!value) ? 0 : 1);
                GameObjectExtension.SetActiveEfficiently(this.unlockIconImage.gameObject, !value);
            }
        }

        /// <summary>
        /// Looks through the cell's ancestors for the panel on first use and caches it, so the cell
        /// must sit under an AssistantAptitudePanel for the toggle handlers to work.
        /// </summary>
        private AssistantAptitudePanel aptitudePanel
        {
            get
            {
                if (this._aptitudePanel == null)
                {
                    this._aptitudePanel = base.GetComponentInParent<AssistantAptitudePanel>();
                }
                return this._aptitudePanel;
            }
        }

        public int GetSlotIndex()
        {
            return cellData.slotIndex;
        }

        /// <summary>
        /// Reads cellData directly, so it is only valid after SetContent.
        /// </summary>
        public long GetAptitudeValue()
        {
            return cellData.aptitudeInfo.attrValue;
        }

        /// <summary>
        /// Child paths are fixed relative to the cell. The toggle listener is added here once, so
        /// repeated SetContent calls don't stack listeners.
        /// </summary>
        protected override void Init()
        {
            tran = base.transform;
            progressSlider = MonoExt.GetChildComponent<UISlicedBar2>(tran, "Progress");
            cuurntValueTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Progress/Value");
            upperValueTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Progress/Value/UpperValue");
            titleTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "TitleText");
            titleTextExtOutline = MonoExt.GetChildComponent<Outline>(tran, "TitleText");
            usingOptionToggle = MonoExt.GetChildComponent<Toggle>(tran, "UsingOption");
            usingOptionToggle.onValueChanged.AddListener(OnUsingOptionValueChanged);
            unlockIconImage = MonoExt.GetChildComponent<Image>(tran, "UsingOption/UnLockIcon");
            purpleFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "PurpleFx");
            organgeFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "OrangeFx");
        }

        public override void SetContent(params object[] args)
        {
            cellData = (AssistantAptitudeCell.Data)args[0];
            // Both the upper limit and the quality depend on the current value as well as on the
            // assistant, so they change as the aptitude grows.
            int assistantAptitudeUpperValue = AssistantUtil.GetAssistantAptitudeUpperValue(cellData.assistantId, cellData.aptitudeInfo.attrValue);
            PropQuality assistantQuality = AssistantUtil.GetAssistantQuality(cellData.assistantId, cellData.aptitudeInfo.attrValue);
            string text = UIMappings.QualityToHexColor(assistantQuality);
            string attributeTitle = HeroGrowUtil.GetAttributeTitle(cellData.aptitudeInfo.attrType);
            string assistantQualityScoringNote = AssistantUtil.GetAssistantQualityScoringNote(cellData.assistantId, cellData.aptitudeInfo.attrValue);
            // For orange and purple the bracketed score note takes a fixed colour style instead of
            // the quality colour, because those two qualities are marked by the outline colour set
            // below.
            if (assistantQuality == PropQuality.Orange || assistantQuality == PropQuality.Purple)
            {
                text = ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_BAI);
            }

            string title = string.Format("{0} <color={1}>({2})</color>", attributeTitle, text, assistantQualityScoringNote);
            // Only the icon follows the stored lock here; the toggle's isOn is synced separately
            // by ResetFromLocalData.
            this.unlockIconImage.gameObject.SetActive(!this.isLockForWash);
            this.progressSlider.ValueMax = assistantAptitudeUpperValue;
            this.progressSlider.Value = cellData.aptitudeInfo.attrValue;
            this.titleTextExt.SetText(title);
            this.cuurntValueTextExt.SetText(cellData.aptitudeInfo.attrValue.ToString());
            this.upperValueTextExt.SetText("/" + assistantAptitudeUpperValue);
            // The lock toggle can be used only while the assistant is active; otherwise it is
            // disabled.
            bool flag = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(cellData.assistantId);
            if (flag)
            {
                UIExtensions.EnableUISelectable(this.usingOptionToggle);
            }
            else
            {
                UIExtensions.DisableUISelectable(this.usingOptionToggle);
            }

            // Orange plays only the orange effect and purple only the purple one, and any other
            // quality stops both. The title text style is changed only in the first two branches,
            // so for other qualities it keeps its previous style.
            if (assistantQuality == PropQuality.Orange)
            {
                this.organgeFxLoader.Play();
                this.purpleFxLoader.Stop();
                this.titleTextExt.textColorStyle = CaltariaTextColor.PU_TONG_SHU_ZI;
                this.titleTextExt.ApplySetting();
                this.titleTextExtOutline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_CHENG);
            }
            else if (assistantQuality == PropQuality.Purple)
            {
                this.organgeFxLoader.Stop();
                this.purpleFxLoader.Play();
                this.titleTextExt.textColorStyle = CaltariaTextColor.PU_TONG_SHU_ZI;
                this.titleTextExt.ApplySetting();
                this.titleTextExtOutline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_ZI);
            }
            else
            {
                this.organgeFxLoader.Stop();
                this.purpleFxLoader.Stop();
                this.titleTextExtOutline.effectColor = Color.black;
            }

            // Whichever branch chose the outline colour, its alpha is then set to 0.5.
            Color effectColor = this.titleTextExtOutline.effectColor;
            effectColor.a = 0.5f;
            this.titleTextExtOutline.effectColor = effectColor;
        }

        /// <summary>
        /// Changing isOn on a Unity Toggle fires onValueChanged, which writes the same flag back
        /// and notifies the panel.
        /// </summary>
        public void ResetFromLocalData()
        {
            this.usingOptionToggle.isOn = this.isLockForWash;
        }

        /// <summary>
        /// The flag is stored before the overflow check so the panel already counts this cell as
        /// locked. The cost refresh runs for both locking and unlocking.
        /// </summary>
        private void OnUsingOptionValueChanged(bool isOn)
        {
            this.isLockForWash = isOn;
            if (this.isLockForWash)
            {
                this.aptitudePanel.CheckIfLockCountOverflow(this);
            }
            this.aptitudePanel.UpdateAptitudeCostUI();
        }

        /// <summary>
        /// If the toggle was on, turning it off already refreshes the cost through the change
        /// handler. The explicit refresh also covers the case where it was already off.
        /// </summary>
        public void CancelLockedState()
        {
            this.usingOptionToggle.isOn = false;
            this.aptitudePanel.UpdateAptitudeCostUI();
        }
    }
}

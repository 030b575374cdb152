/*
 * Renders one mecha as a selectable cell in a mecha selection window, showing its portrait,
 * quality background, stars, level, element icons, HP bar, state badges and a red point. Init
 * caches child components by fixed paths under the cell and hooks the click. SetContent then fills
 * them from a Data object, and later steps override earlier ones: the ranking-free flag undoes the
 * locked look, and dontShowLv hides level and stars. Clicks forward the mecha id to the parent
 * MechaShowWindow found during SetContent. The red point is re-bound to the current mecha on
 * enable and cleared on disable.
 */
using System.Linq;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class MechaSelectorCell : UICell
    {
    
        /// <summary>
        /// Passed as args[0] to SetContent. excludedMechas is used without a null check, so it must
        /// be set; immuneEntity and hpFromFigthMap may be null.
        /// </summary>
        public class Data
        {
            public MechaInfo mecha;
    
            public MechaShowWindow.DisplayMode displayMode;
    
            public MechaShowWindow.ImmuneEntity immuneEntity;
    
            public MechaShowWindow.ExcludedMechasEntity excludedMechas;
    
            public MechaInfo4Fight hpFromFigthMap;

            public bool isCandidate;

            /// <summary>
            /// When true, SetContent undoes the grey icon, the inactive tips and the activation
            /// effect.
            /// </summary>
            public bool isRankingGameFree = false;

            /// <summary>
            /// When true, level and all stars are hidden whatever the activation state.
            /// </summary>
            public bool dontShowLv = false;
        }

        private Transform tran;
        private MechaInactiveTipsCell inactiveTipsCell;

        private Image quality;
        private Image icon;

        private Image[] stars;
        private GameObject node;
        private Layout starLayout;
    
        private Text level;
        private GameObject levelBgObj;
    
        private Transform checkedIcon;

        private MechaShowWindow.BgWithText extraInfo;
        private Image additionalImage;

        private Image attrIcon;
        private Image attrIconEx;

        private UISpriteAnimationFxLoader canActiveFx;

        /// <summary>
        /// Set by SetContent and read by OnClick and OnEnable; null until SetContent has run.
        /// </summary>
        public MechaInfo mecha;
        private Image hpSlider;
        private Transform hpSliderRoot;
        private MechaShowWindow mechaShowWindow;
        private Telderix.UI.RedPoint.MechaItemRedPoint redPoint;
        private GameObject freeTipsObj;
        /// <summary>
        /// Kept so OnEnable can re-bind the red point with the same mode SetContent used.
        /// </summary>
        private MechaShowWindow.DisplayMode lastDisplayMode;

        protected override void Init()
        {
            tran = transform;
            var starGroupNode = tran.FindChild("Anchor/Stars");
            quality = tran.GetChildComponent<Image>("Anchor/Bg");
            icon = tran.GetChildComponent<Image>("Anchor/Icon");

            node = tran.gameObject;
    
            // The number of star slots is the child count of Anchor/Stars, which is the most stars
            // a cell can show.
            stars = new Image[starGroupNode.childCount];
            starLayout = starGroupNode.GetComponent<Layout>();
            
            levelBgObj = tran.Find("Anchor/LvBg").gameObject;
            level = tran.GetChildComponent<Text>("Anchor/Level");
    
            checkedIcon = tran.GetChildComponent<Transform>("Anchor/AddtionalState/CheckedIcon");
            extraInfo = new MechaShowWindow.BgWithText
            {
                bg = tran.GetChildComponent<Image>("Anchor/AddtionalState/ExtraImage"),
                text = tran.GetChildComponent<Text>("Anchor/AddtionalState/ExtraImage/ExtraText"),
            };
            additionalImage = tran.GetChildComponent<Image>("Anchor/AddtionalState");
            attrIcon = tran.GetChildComponent<Image>("Anchor/TypeIcon");
            attrIconEx = tran.GetChildComponent<Image>("Anchor/TypeIconEx");

            inactiveTipsCell = tran.GetChildComponent<MechaInactiveTipsCell>("Anchor/InactiveTipsPanel");
            canActiveFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("Anchor/CanActiveFx");
            hpSlider = tran.GetChildComponent<Image>("Anchor/HP/Slider");
            hpSliderRoot = tran.GetChildComponent<Transform>("Anchor/HP");
            for (int i = 0; i < starGroupNode.childCount; i ++)
            {
                // Filled by child index, so stars[i] is the i-th child of the star group.
                stars[i] = starGroupNode.GetChildComponent<Image>(i);
            }
            ButtonSimple button = tran.GetChildComponent<ButtonSimple>("Anchor");
            button.AppendClick(OnClick);

            redPoint = tran.GetChildComponent<Telderix.UI.RedPoint.MechaItemRedPoint>("Anchor/RedPoint");

            freeTipsObj = tran.Find("Anchor/FreeTips").gameObject;
        }

        public override void SetContent(params object[] args) {
            try
            {
                // Looked up on each call; OnClick calls into this reference.
                mechaShowWindow = gameObject.GetComponentInParent<MechaShowWindow>();
                // Hidden first so a reused cell never keeps a previous mecha's bar; it is shown
                // again only when current HP is above zero.
                hpSliderRoot.gameObject.SetActiveEfficiently(false);
                // A non-Data argument throws on the cast and is caught below; a null args[0]
                // passes the cast and hits the null check.
                Data data = (Data)args[0];
                if (data == null)
                {
                    Debug.LogError(string.Format("MechaSelectorCell|data is null"));
                    return;
                }

                this.mecha = data.mecha;
                if (mecha == null)
                {
                    Debug.LogError(string.Format("MechaSelectorCell|data.mecha is null"));
                    return;
                }
                Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mecha);
                bool activated = HeroGrowManager.Instance.IsActiveMecha(mecha.mechaId);
                bool canActivate = HeroGrowManager.Instance.CanActivateMecha(mecha.mechaId);
                int starCount = HeroGrowUtil.GetStarCountOfMecha(mecha);
                ElementType elementType = HeroGrowUtil.GetMechaElementType(mecha.mechaId);

                MechaShowWindow.DisplayMode displayMode = data.displayMode;
                MechaShowWindow.ImmuneEntity immuneEntity = data.immuneEntity;
                MechaShowWindow.ExcludedMechasEntity excludedEntity = data.excludedMechas;

                // Names the GameObject after the mecha id.
                node.name = mecha.mechaId.ToString();

                this.quality.sprite = UIMappings.QualityToIconBg(quality);
                icon.sprite = HeroGrowUtil.GetMechaHeadIcon(mecha.mechaId);
                // Mechas not yet activated get the grey material; the ranking-free branch below
                // clears it again.
                icon.material = activated ? null : UIMappings.GreyMaterial;
                level.text = mecha.level.ToString();
                attrIcon.sprite = UIMappings.ElementTypeToIcon2(elementType);
                // The second icon shows Physics or Energy depending on the mecha's damage type.
                attrIconEx.sprite = UIMappings.ElementTypeToIcon2(HeroGrowUtil.IsPhysicDamageType(mecha.mechaId) ? ElementType.Physics : ElementType.Energy);

                // A locked mecha that cannot be activated shows the tips panel and hides level and
                // stars.
                if (!activated && !canActivate)
                {
                    inactiveTipsCell.gameObject.SetActive(true);
                    inactiveTipsCell.SetContent(mecha);
                    levelBgObj.SetActive(false);
                    level.gameObject.SetActive(false);
                    for (int i = 0; i < stars.Length; i++)
                    {
                        stars[i].gameObject.SetActive(false);
                    }
                }
                else
                {
                    inactiveTipsCell.gameObject.SetActive(false);
                    levelBgObj.SetActive(true);
                    level.gameObject.SetActive(true);
                    // The first starCount slots are shown with the quality's star sprite and the
                    // rest hidden; for 3 stars and 5 slots, 0 to 2 show and 3 to 4 hide. starCount
                    // must not exceed stars.Length, or the index throws and the catch block logs
                    // it.
                    for (int i = 0; i < starCount; i++)
                    {
                        stars[i].gameObject.SetActive(true);
                        stars[i].sprite = UIMappings.QualityToStar(quality);
                    }
                    for (int i = starCount; i < stars.Length; i++)
                    {
                        stars[i].gameObject.SetActive(false);
                    }
                    // Re-lays out the stars after their visibility has changed.
                    starLayout.Sort(); 
                }

                if (canActivate)
                {
                    canActiveFx.Play();
                }
                else
                {
                    canActiveFx.Stop();
                }

                // Runs after the activation logic so it overrides it; it does not restore level or
                // stars hidden above.
                if (data.isRankingGameFree)
                {
                    canActiveFx.Stop();
                    inactiveTipsCell.gameObject.SetActive(false);
                    icon.material = null;
                    freeTipsObj.SetActive(true);
                }
                else
                {
                    freeTipsObj.SetActive(false);
                }

                // The else branch turns the level back on even when the locked branch hid it;
                // stars keep the state set earlier.
                if (data.dontShowLv)
                {
                    levelBgObj.SetActive(false);
                    level.gameObject.SetActive(false);
                    for (int i = 0; i < stars.Length; i++)
                    {
                        stars[i].gameObject.SetActive(false);
                    }
                }
                else
                {
                    levelBgObj.SetActive(true);
                    level.gameObject.SetActive(true);
                }

                // The check mark appears only in SelectTeam mode for candidate mechas.
                checkedIcon.gameObject.SetActive(displayMode == MechaShowWindow.DisplayMode.SelectTeam && data.isCandidate);
                // The badge shows when the mecha's element matches the immune type or the mecha is
                // in the excluded set.
                extraInfo.bg.gameObject.SetActive(
                    immuneEntity != null && elementType == immuneEntity.type ||
                    excludedEntity.Contains(mecha.mechaId));

                // The immune tip takes priority: the excluded text is written only when the
                // immune tip does not apply.
                if (immuneEntity != null && elementType == immuneEntity.type)
                {
                    extraInfo.text.text = immuneEntity.MechaTip;
                }
                if (excludedEntity.Contains(mecha.mechaId) && (immuneEntity==null || elementType != immuneEntity.type))
                {
                    MechaShowWindow.ExcludeMechaInfo info =
                        excludedEntity.GetExcludeMechaInfo(mecha.mechaId);
                    extraInfo.text.text = info.extraText;
                }

                // A current HP of zero leaves the bar hidden. The float cast keeps the division
                // fractional: crtHp 30 and maxHp 120 give a fill of 0.25, where integer division
                // would give 0.
                if (data.hpFromFigthMap != null && data.hpFromFigthMap.crtHp > 0)
                {
                    hpSliderRoot.gameObject.SetActiveEfficiently(true);
                    hpSlider.fillAmount = data.hpFromFigthMap.crtHp / (float)data.hpFromFigthMap.maxHp;
                }

                // Checked after both children are toggled, so the background shows only when one
                // of them is visible; activeInHierarchy is also false if the cell itself is
                // inactive.
                additionalImage.enabled = checkedIcon.gameObject.activeInHierarchy ||
                                           extraInfo.bg.gameObject.activeInHierarchy;

                lastDisplayMode = displayMode;
                // Binds the red point to this mecha and mode; OnEnable repeats this with the saved
                // values.
                redPoint.SetMechaId(displayMode, data.mecha.mechaId);
            }
            catch (System.Exception ex)
            {
                // Any exception is logged, and the cell keeps whatever visuals were set before the
                // failure.
                Debug.LogError(string.Format("MechaSelectorCell|SetContent出错"));
                Debug.LogException(ex);
            }
        }

        /// <summary>
        /// Skipped before Init has run and while no mecha has been assigned.
        /// </summary>
        private void OnEnable()
        {
            if (redPoint != null && mecha != null)
            {
                redPoint.SetMechaId(lastDisplayMode, mecha.mechaId);
            }
        }

        private void OnDisable()
        {
            // redPoint is null until Init has run.
            if (redPoint != null)
            {
                Disable();
            }
        }

        private void Disable()
        {
            // Id 0 with SelectTeam mode is how the red point is detached from any mecha.
            redPoint.SetMechaId(MechaShowWindow.DisplayMode.SelectTeam, 0);
        }

        private void OnClick()
        {
            // Uses the window and mecha captured by the last SetContent call.
            mechaShowWindow.OnSwitchMecha(mecha.mechaId);
        }
    }
}

/*
 * Shows a mecha's level, its experience progress and its level-up material cells, and sends
 * level-up requests from a tap or a held press of the level-up button. Each request stores the
 * current level in oldLevel and passes OnMechaLevelUpSucceed as its callback. That callback floats
 * an "Exp +N" text for each consumed item, and plays the level-up sound and effect when the
 * manager's level is above oldLevel. Mecha and backpack notifications re-render through
 * SetContent, which swaps the progress view for a max-level label once the commander max level is
 * reached.
 */
using System.Collections.Generic;
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    public class MechaGrowthLevelPanel : UIPanel
    {
        /// <summary>
        /// Container that the floating exp texts are cloned into; its hidden Template child is the
        /// source of each clone.
        /// </summary>
        private Transform expAnimationRoot;
        private GameObject expTextPrefab;
        /// <summary>
        /// Cells bound in order to the level-up material ids; they are collected once in InitUI.
        /// </summary>
        private List<MechaGrowthLevelMaterialCell> materialCells;

        private CaltariaTextExt afterText;
        private CaltariaTextExt beforeText;
        private UISlicedBar2 levelExpProgressSlider;

        private CaltariaTextExt valueText;

        private CaltariaTextExt upperText;

        private CaltariaTextExt reachMaxLevelText;

        private Image arrowImage;
        private ButtonRepeat levelUpButton;
        /// <summary>
        /// Used to grey out or restore the button's images, depending on mecha activation.
        /// </summary>
        private RectTransform levelUpButtonRectTransform;

        /// <summary>
        /// Public, but InitUI reassigns it from LvInfo/LvUpProgress.
        /// </summary>
        public UISpriteAnimationFxLoader lvFxLoader;

        private UiAudioTip audioTip;

        private MechaInfo mechaInfo;

        /// <summary>
        /// Level captured just before a level-up request; the callback compares it with the
        /// manager's level to decide whether to play the effect.
        /// </summary>
        private int oldLevel;

        public override void InitUI()
        {
            audioTip = GetComponent<UiAudioTip>();

            lvFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("LvInfo/LvUpProgress");

            expAnimationRoot = tran.GetChildComponent<Transform>("ExpAnimation");
            expTextPrefab = tran.GetChildComponent<Text>("ExpAnimation/Template").gameObject;
            materialCells = tran.GetChildComponents<MechaGrowthLevelMaterialCell>("Items");

            levelUpButtonRectTransform = tran.GetChildComponent<RectTransform>("LevelUpBtn");
            levelUpButton = tran.GetChildComponent<ButtonRepeat>("LevelUpBtn");

            levelUpButton.AppendClick(OnClickedLevelUpButton);
            // Click fires once per tap and onRepeat fires while the button is held; both go
            // through the same activation check and request.
            levelUpButton.onRepeat.AddListener(OnPressedLevelUpButton);

            afterText = tran.GetChildComponent<CaltariaTextExt>("LvInfo/After");

            beforeText = tran.GetChildComponent<CaltariaTextExt>("LvInfo/Before");

            levelExpProgressSlider = tran.GetChildComponent<UISlicedBar2>("LvInfo/Progress");

            valueText = tran.GetChildComponent<CaltariaTextExt>("LvInfo/Progress/Value");

            upperText = tran.GetChildComponent<CaltariaTextExt>("LvInfo/Progress/Value/0");

            reachMaxLevelText = tran.GetChildComponent<CaltariaTextExt>("LvInfo/ReachMaxLevelText");

            arrowImage = tran.GetChildComponent<Image>("LvInfo/Arrow");

            reachMaxLevelText.SetLocaleKey("yi_da_dao_zui_gao_deng_ji");

            // The template stays hidden, and only its clones made in PlayExpAnimation are shown.
            expTextPrefab.gameObject.SetActive(false);
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
            // Any backpack change re-renders the panel, which rebinds all material cells.
            CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
        }

        private void OnDataNotifyBackPackItemInfoChanged(DataNotifyBackPackItemInfoChanged notify)
        {
            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }


        private void OnDataNotifyMechaInfoChanged(DataNotifyMechaInfoChanged notify)
        {
            if (mechaInfo != null && notify.mechaInfo.mechaId == mechaInfo.mechaId)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        /// <summary>
        /// Clears the hold-repeat state on the level-up button and on every material cell.
        /// </summary>
        private void ResetButtonRepeat()
        {
            levelUpButton.Reset();
            for (var i = 0; i < materialCells.Count; i++)
            {
                materialCells[i].Reset();
            }
        }

        public override void SetContent(object data)
        {
            if (data != null)
            {
                var mechaId = data.ToString().ToInteger();

                // Resets only when no mecha was shown before or the id changes. Re-renders of the
                // same mecha, such as those from change notifications during a held press, keep
                // the repeat state running.
                if (mechaInfo == null || mechaInfo.mechaId != mechaId)
                {
                    ResetButtonRepeat();
                }

                mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaId);
                var isActiveMecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(mechaId);
                if (mechaInfo != null)
                {

                    // At commander max level the progress view is hidden and no longer updated;
                    // only the max-level label shows.
                    if (HeroGrowUtil.IsMechaReachCommanderMaxLevel(mechaInfo.level))
                    {
                        reachMaxLevelText.gameObject.SetActive(true);
                        beforeText.gameObject.SetActive(false);
                        afterText.gameObject.SetActive(false);
                        arrowImage.gameObject.SetActive(false);
                        levelExpProgressSlider.gameObject.SetActive(false);
                    }
                    else
                    {
                        reachMaxLevelText.gameObject.SetActive(false);
                        beforeText.gameObject.SetActive(true);
                        afterText.gameObject.SetActive(true);
                        arrowImage.gameObject.SetActive(true);
                        levelExpProgressSlider.gameObject.SetActive(true);
                        UpdateMechaExpProgressBar();
                    }

                    UpdateMechaLevelUpMaterialCells();

                    // UpdateMechaLevelUpMaterialCells re-enables every bound cell, so disabling
                    // them for an inactive mecha has to come after it.
                    if (!isActiveMecha)
                    {
                        for (var i = 0; i < materialCells.Count; i++)
                        {
                            materialCells[i].DisableMaterialButton();
                        }

                        levelUpButtonRectTransform.GreyOutAllImages();
                    }
                    else
                    {
                        levelUpButtonRectTransform.ColorInAllImages();
                    }
                }
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Example: level 5 with crtExp 120 and a level maximum of 300 fills the bar to 120 of 300.
        /// It shows "120/" and "300" in two separate texts and labels the step as Lv.5 to Lv.6.
        /// </summary>
        private void UpdateMechaExpProgressBar()
        {
            var curMaxLvExp = HeroGrowUtil.GetMaxExpOfMachaByCurrentLevel(mechaInfo.level);
            levelExpProgressSlider.ValueMax = curMaxLvExp;
            levelExpProgressSlider.Value = mechaInfo.crtExp;

            valueText.SetText(mechaInfo.crtExp + "/");
            upperText.SetText(curMaxLvExp.ToString());

            // Lv.1->Lv.2
            beforeText.SetText(string.Format("Lv.{0}", mechaInfo.level));
            afterText.SetText(string.Format("Lv.{0}", mechaInfo.level + 1));
        }

        private void UpdateMechaLevelUpMaterialCells()
        {
            var materialIds = HeroGrowUtil.GetMechaLevelUpMaterialIds();
            // Binds only as many cells as both lists allow: 4 ids and 3 cells fill 3 cells, and
            // any extra cells keep their earlier content.
            for (var i = 0; i < materialIds.Count && i < materialCells.Count; i++)
            {
                var data = new MechaGrowthLevelMaterialCell.Data();
                data.materialId = materialIds[i];
                data.mechaId = mechaInfo.mechaId;
                materialCells[i].EnableMaterialButton();
                materialCells[i].SetContent(data);
            }
        }


        //NOTE：点击升级按钮
        private void OnClickedLevelUpButton()
        {
            if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage(mechaInfo.mechaId))
            {
                return;
            }

            RequestLevelUpMecha(mechaInfo.mechaId);
        }

        //NOTE：长按升级按钮
        private void OnPressedLevelUpButton()
        {
            if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage(mechaInfo.mechaId))
            {
                return;
            }

            RequestLevelUpMecha(mechaInfo.mechaId);
        }

        /// <summary>
        /// Records oldLevel before the request so that OnMechaLevelUpSucceed can tell whether the
        /// level rose.
        /// </summary>
        public void RequestLevelUpMecha(int mechaId)
        {
            oldLevel = mechaInfo.level;
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowMechaExpLevelUp4CallBack(mechaId, OnMechaLevelUpSucceed);
        }

        /// <summary>
        /// Overload for a specific material and count; it sends nothing when the backpack holds
        /// zero or fewer of that material.
        /// </summary>
        public void RequestLevelUpMecha(int mechaId, int materialId, int costCount)
        {
            var itemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(materialId);
            if (itemInfo.itemCount > 0)
            {
                oldLevel = mechaInfo.level;
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowMechaExpLevelUp4CallBack(mechaId, materialId, costCount, OnMechaLevelUpSucceed);
            }
        }

        /// <summary>
        /// Each usedItem pair holds an item id in key and a count in value. The shown exp is the
        /// item's exp times the count, so an item worth 50 used 3 times shows Exp +150. The level
        /// check reads GetActiveMecha, not the stored mechaInfo.
        /// </summary>
        private void OnMechaLevelUpSucceed(HeroGrowMechaExpLevelUpProtoBufResponse rsp)
        {
            for (var i = 0; i < rsp.usedItem.Count; i++)
            {
                var usedItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(rsp.usedItem[i].key);

                var propOwnExp = PackageUtil.GetExpForMechaFromBackpackItem(usedItem.itemId);
                PlayExpAnimation(propOwnExp * rsp.usedItem[i].value);
            }

            //服务端存储的数据

            var serverData = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaInfo.mechaId);

            if (oldLevel < serverData.level) //手工播放
            {
                PlayLevelUpFx();
            }
        }

        /// <summary>
        /// Clones the template under expAnimationRoot at its local origin and names it by
        /// childCount − 1, read before the clone is parented. The clone rises 60 local units over
        /// one second using DOTween and then destroys itself.
        /// </summary>
        private void PlayExpAnimation(long propOwnExp)
        {
            var tmpItemGo = Object.Instantiate(expTextPrefab.gameObject);
            tmpItemGo.name = (expAnimationRoot.childCount - 1).ToString();

            var tmpTrans = tmpItemGo.transform;

            tmpTrans.SetParent(expAnimationRoot);
            tmpTrans.localScale = Vector3.one;
            tmpTrans.localPosition = Vector3.zero;

            tmpItemGo.SetActive(true);

            tmpItemGo.GetComponent<Text>().text = string.Format("Exp +{0}", propOwnExp);

            tmpTrans.DOLocalMoveY(60f, 1.0f, false).OnComplete(() => { Object.Destroy(tmpItemGo); });
        }

        //声画分离(相机移位严重，先自行维护)
        private void PlayLevelUpFx()
        {
            if (audioTip != null)
            {
                audioTip.Play(0f);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("缺失升级音效脚本！");
            }

            if (lvFxLoader != null)
            {
                lvFxLoader.Play();
            }
        }
    }
}

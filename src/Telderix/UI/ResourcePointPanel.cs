/*
 * Shows one StarCraft resource point as a tile whose look and click action follow the point's
 * state. SetResourcePointIndex stores the index and calls SetContent. SetContent looks the entity
 * up from StarCraftManager, hides every optional widget, then turns on only the widgets the
 * current state needs, greying the button for the locked states. InitUI must run before any of
 * this, because SetContent uses the widgets it fetches. While enabled, the panel refreshes itself
 * whenever base info is retrieved, and the per-frame Update keeps the collect icon in step with
 * the cached entity.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
    public class ResourcePointPanel : UIPanel
    {
        /// <summary>
        /// Stays -1 until SetResourcePointIndex runs; SetContent does nothing for negative values,
        /// so the panel keeps its cleared placeholder look.
        /// </summary>
        private int indexOfPoint = -1;
        /// <summary>
        /// Result of the last lookup by index; clicks and the collect icon both read it, and it is
        /// null when the manager returns no point for the index.
        /// </summary>
        private ClientResPointEntity entity;
        private Transform ownerTransform;

        private Button pointButton;
        private Text playerNameText;
        private Text groupNameText;
        private Text rutileCountText;
        private Text tipOnlyText;
        private Image lockImage;
        private Image rutileIconImage;
        private Image noIconImage;

        /// <summary>
        /// Same child object as redPoint, fetched as an Image so SetContent can clear its material.
        /// </summary>
        private Image redImage;
        private RedPoint.StarCraftResRedPoint redPoint;

        private bool ShowCanCollectionRutile
        {
            get
            {
                // True only for a point the player owns whose stored rutile is above one sixth of
                // its production rate; for example, a rate of 600 needs a total above 100 before
                // the collect icon shows.
                return entity != null && entity.pointState == StarCraftPointState.MyLigeance && entity.totalRutile > entity.rutileProductionRate / 6;
            }
        }

        public ResourcePointPanel()
        {

        }

        /// <summary>
        /// Setting the index refreshes at once, so this must be called after InitUI has fetched the
        /// widgets.
        /// </summary>
        public void SetResourcePointIndex(int index)
        {
            indexOfPoint = index;
            SetContent(null);
        }

        public override void InitUI()
        {
            // Widgets are found by fixed child paths, so renaming objects in the prefab breaks
            // these lookups.
            ownerTransform = tran.GetChildComponent<Transform>("Point/Banner/Owner");
            playerNameText = tran.GetChildComponent<Text>("Point/Banner/Owner/PlayerName");
            groupNameText = tran.GetChildComponent<Text>("Point/Banner/Owner/GroupName");
            rutileCountText = tran.GetChildComponent<Text>("Point/Banner/RutileCount");
            tipOnlyText = tran.GetChildComponent<Text>("Point/Banner/TipOnly");

            rutileIconImage = tran.GetChildComponent<Image>("Point/RutileIcon");

            redPoint = tran.GetChildComponent<RedPoint.StarCraftResRedPoint>("Point/RedPoint");

            lockImage = tran.GetChildComponent<Image>("LockImage");

            noIconImage = tran.GetChildComponent<Image>("NoIcon");

            pointButton = tran.GetChildComponent<Button>("Point");
            pointButton.AppendClick(OnClickedResourcePoint);

            noIconImage.gameObject.SetActive(false);
            redImage = tran.GetChildComponent<Image>("Point/RedPoint");

            // Applies the locked placeholder look until a valid index and entity arrive.
            ClearContent();
        }

        /// <summary>
        /// The data argument is ignored; the entity always comes from StarCraftManager by the
        /// stored index.
        /// </summary>
        public override void SetContent(object data)
        {
            if (indexOfPoint >= 0)
            {
                entity = GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetResourcePoint(indexOfPoint);
                if (entity != null)
                {
                    redPoint.SetIndex(entity.index);
                    // When the WinTestFeature preference equals 1, an extra icon shows a sprite
                    // named by the one-based index; for example, index 0 loads sprite "1".
                    if (PlayerPrefs.GetInt("WinTestFeature", 0) == 1)
                    {
                        noIconImage.gameObject.SetActive(true);
                        noIconImage.sprite = SpriteManager.GetSprite((entity.index + 1).ToString(), SpriteModule.Common);
                    }
                    else
                    {
                        noIconImage.gameObject.SetActive(false);
                    }
                    
                    // Hide every optional widget first so each case enables only its own;
                    // otherwise widgets from the previous state would stay visible after a state
                    // change.
                    ownerTransform.gameObject.SetActive(false);
                    tipOnlyText.gameObject.SetActive(false);
                    rutileCountText.gameObject.SetActive(false);
                    lockImage.gameObject.SetActive(false);
                    switch (entity.pointState)
                    {
                        // Below the required level: the tip shows the required level, the lock is
                        // visible and the whole button is greyed.
                        case StarCraftPointState.LevelNotEnough:
                            tipOnlyText.gameObject.SetActive(true);
                            tipOnlyText.SetLocalizationFormatEx("da_dao_ji_kai_fang", entity.requiredPlayerLevel);
                            lockImage.gameObject.SetActive(true);
                            pointButton.GetComponent<RectTransform>().GreyOutAllImages();
                            break;
                        case StarCraftPointState.LevelOkButUnlock:
                            rutileCountText.gameObject.SetActive(true);
                            // A cost of zero or less replaces the formatted cost with a
                            // free-unlock text.
                            if (entity.requiredUnlockRutile > 0)
                            {
                                rutileCountText.SetLocalizationFormatEx("hua_fei_tai_jing_ji_huo", UIMappings.ToTenThousandWithADecimalString(entity.requiredUnlockRutile));
                            }
                            else
                            {
                                rutileCountText.text = Localization.GetTextByKey("starcraft_feee_open");
                            }
                            lockImage.gameObject.SetActive(true);
                            pointButton.GetComponent<RectTransform>().GreyOutAllImages();
                            break;
                        case StarCraftPointState.Free:
                            tipOnlyText.gameObject.SetActive(true);
                            tipOnlyText.SetLocalizationEx("wei_bei_zhan_ling");
                            lockImage.gameObject.SetActive(false);
                            pointButton.GetComponent<RectTransform>().ColorInAllImages();
                            break;
                        // Only the owned state updates the collect icon here; Update then keeps it
                        // current for every state, hiding it whenever ShowCanCollectionRutile is
                        // false.
                        case StarCraftPointState.MyLigeance:
                            tipOnlyText.gameObject.SetActive(true);
                            tipOnlyText.text = string.Format("<color=#FFFFFFFF>{0}</color>", entity.ownner.playerName);
                            lockImage.gameObject.SetActive(false);
                            pointButton.GetComponent<RectTransform>().ColorInAllImages();
                            UpdateRutileIconImageState();
                            break;
                        case StarCraftPointState.OtherLigeance:
                            ownerTransform.gameObject.SetActive(true);
                            playerNameText.text = entity.ownner.playerName;
                            // The group label is hidden when the owner has no group name, though
                            // its bracketed text is still assigned.
                            groupNameText.gameObject.SetActive(!string.IsNullOrEmpty(entity.ownner.groupName));
                            groupNameText.text = "[" + entity.ownner.groupName + "]";
                            lockImage.gameObject.SetActive(false);
                            pointButton.GetComponent<RectTransform>().ColorInAllImages();
                            break;
                        default:
                            break;
                    }
                }

                // Runs whenever the index is valid, even when the lookup returned null.
                redImage.material = null;
            }
        }

        public override void RefreshContent()
        {

        }

        /// <summary>
        /// Polls every frame so the collect icon follows changes to the cached entity between
        /// refreshes.
        /// </summary>
        private void Update()
        {
            UpdateRutileIconImageState();
        }

        private void UpdateRutileIconImageState()
        {
            if (ShowCanCollectionRutile)
            {
                rutileIconImage.gameObject.SetActiveEfficiently(true);
            }
            else
            {
                rutileIconImage.gameObject.SetActiveEfficiently(false);
            }

        }

        /// <summary>
        /// Placeholder look: empty tip, lock visible, button greyed, collect icon hidden.
        /// </summary>
        public override void ClearContent()
        {
            rutileIconImage.gameObject.SetActive(false);
            tipOnlyText.gameObject.SetActive(true);
            tipOnlyText.text = string.Empty;
            lockImage.gameObject.SetActive(true);
            pointButton.GetComponent<RectTransform>().GreyOutAllImages();
        }

        /// <summary>
        /// Paired with OnDisable so a disabled panel stops refreshing on base-info events.
        /// </summary>
        public void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);
        }

        public void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);
        }

        private void OnRetrivedStarCraftBaseInfo()
        {
            SetContent(null);
        }

        private void OnClickedResourcePoint()
        {
            // Clicks do nothing until SetContent has found an entity.
            if (entity == null)
            {
                return;
            }
            switch (entity.pointState)
            {
                case StarCraftPointState.LevelNotEnough:
                    // The tip receives the level gap; for example, required level 20 with player
                    // level 15 passes 5.
                    Toast.ShowTip(Localization.GetTextFormatEx("ni_hai_cha_ji_cai_neng_jie_suo_ci_dian", entity.requiredPlayerLevel - GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel()));
                    break;
                case StarCraftPointState.LevelOkButUnlock:
                    if(entity.requiredUnlockRutile > 0)
                    {
                        // A positive cost asks for confirmation first. The callback reads the
                        // entity field at the moment of confirmation, so it unlocks whichever
                        // point the panel holds by then.
                        var message = Localization.GetTextFormatEx("nin_que_ding_hua_fei_tai_jing_jie_suo_ben_zi_yuan_dian", entity.requiredUnlockRutile);
                        CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data
                        {
                            Content = message,
                            OnConfirmed = (agree) =>
                            {
                                if (agree)
                                {
                                    GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftResourceUnlock(entity.index);
                                }
                            }
                        });
                    } else
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftResourceUnlock(entity.index);
                    }
                    break;
                case StarCraftPointState.Free:
                    // Free points open the occupation window with the entity's index. The owned
                    // and foreign cases pass indexOfPoint and also request the point's detail from
                    // the manager.
                    CaltariaWinManager.Show<StarCraftOccupationWindow>(entity.index);
                    break;
                case StarCraftPointState.MyLigeance:
                    CaltariaWinManager.Show<StarCraftResourcePointWindow>(indexOfPoint);
                    GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftResourceDetail(entity.index);
                    break;
                case StarCraftPointState.OtherLigeance:
                    CaltariaWinManager.Show<StarCraftOccupationWindow>(indexOfPoint);
                    GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftResourceDetail(entity.index);
                    break;
                default:
                    break;
            }
        }

    }
}

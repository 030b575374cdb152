/*
 * Draws one PVE map level button from a level config and a level info, where the level info is
 * null while the level is locked. SetContent sets the level-type icon and shows the related item
 * cell when the config's item resolves to a reward. It then picks the active state or the locked
 * state. The active state shows stars and remaining challenges, and a click opens the parent
 * PVEMapWindow's level details. The locked state greys the button, shows a lock icon, and a click
 * shows a toast. While enabled, the cell listens for four PVE events and redraws with the latest
 * level info from PVEManager. DockToChaptarIamge places another RectTransform beside the button.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.status;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;

namespace Telderix.UI 
{
    public class PVEMapLevelCell : UICell
    {
        private Transform tran;
        [HideInInspector]
        public Transform arrowDockTransform;
        private Transform starHostTransform;
        private List<Image> starsImages;
        private Button levelButton;
        private TpveMaplevel4Proto mapConfig;
        private Image lockImage;
        private Text challengeCount;
        private MayGetMechaMaterialCell mayGetMechaMaterialCell;
        private Transform obstacleTransform;
        private PVELevelInfo levelInfo;

        public MapLevelType LevelType {
            get {
                // Without a config, LevelType reports Common.
                if (null == mapConfig) {
                    return MapLevelType.Common;
                }
                return (MapLevelType)mapConfig.levelType;
            }
        }

        protected override void Awake()
        {
            base.Awake();

            tran = this.transform;
            arrowDockTransform = tran.GetChildComponent<Transform>("Layout/Chapter/ArrowDock");
            levelButton = tran.GetChildComponent<Button>("Layout/Chapter");
            starHostTransform = tran.GetChildComponent<Transform>("Layout/StarLayout/Stars");
            challengeCount = tran.GetChildComponent<Text>("Layout/ChallengeCount");
            starsImages = new List<Image>();
            // Stars are collected in child order. ShowActiveState indexes the first three, so the
            // host needs at least three Image children.
            for(int i=0;i<starHostTransform.childCount;i++){
                starsImages.Add(starHostTransform.GetChild(i).GetComponent<Image>());
            }

            lockImage = tran.GetChildComponent<Image>("LockIcon");


            // The challenge count is optional and stays hidden until the active state shows it.
            if (challengeCount != null) {
                challengeCount.gameObject.SetActive(false);
            }

            mayGetMechaMaterialCell = tran.GetChildComponent<MayGetMechaMaterialCell>("Layout/StarLayout/MayGetMechaMaterialCell");

            obstacleTransform = tran.GetChildComponent<Transform>("Layout/StarLayout/Obstacle");
        }

        void OnEnable() {
            // Listeners are added here and removed in OnDisable with the same names and handlers,
            // so a disabled cell gets no redraw events.
            CaltariaUnityEventManager.AddListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged",OnPVEMapDataChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged", OnDataNotifyPveChapterInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged", OnDataNotifyPveUserDayInfoChanged);
            CaltariaUnityEventManager.AddListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
        }

        void OnDisable() {
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged", OnPVEMapDataChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged", OnDataNotifyPveChapterInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged", OnDataNotifyPveUserDayInfoChanged);
            CaltariaUnityEventManager.RemoveListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
        }

        private void OnRetrievePKResults() {
            //重绘按钮
            UpdateDataByEvent();
        }

        private void OnPVEMapDataChanged(DataNotifyUserPveInfoChanged notify) {
            //重绘按钮
            UpdateDataByEvent();
        }

        private void OnDataNotifyPveUserDayInfoChanged(DataNotifyPveUserDayInfoChanged notify) {
            //重绘按钮
            UpdateDataByEvent();
        }

        private void OnDataNotifyPveChapterInfoChanged(DataNotifyPveChapterInfoChanged notify) {
            //重绘按钮
            UpdateDataByEvent();
        }

        private void UpdateDataByEvent() {
            // Only cells that have already received both a config and a level info redraw. Locked
            // cells, and levels for which PVEManager returns null, keep their current view.
            if (levelInfo != null && mapConfig != null) {
                var netLevelInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveLevelInfo(levelInfo.levelId);
                if (netLevelInfo != null) {
                    // Redraws through SetContent with fresh server data.
                    SetContent(new object[]{mapConfig,netLevelInfo});
                }
            }
        }

        // 将物体停靠到自己的正中央
        public void DockToChaptarIamge(Transform shipTrans, Vector2 center)  {

            // GetWorldCorners fills the array clockwise from bottom-left: 0 is bottom-left, 1
            // top-left, 2 top-right and 3 bottom-right.
            Vector3[] fourCornersArray = new Vector3[4];
            levelButton.GetComponent<RectTransform>().GetWorldCorners(fourCornersArray);

            float worldX = 0;
            float worldY = 0;
            var shipTransform = shipTrans.GetComponent<RectTransform>();

            // 左右排列方式不相同
            if (arrowDockTransform.position.x <= center.x) {//向右箭头
                // When the dock is at or left of center.x, the ship's left edge (pivot x 0) is
                // placed on the button's right edge.
                shipTransform.pivot = new Vector2(0, 0.5f);
                worldX=fourCornersArray[3].x;
                // This is the vertical midpoint of the right edge. With top y 300 and bottom y
                // 100, the result is 300 + (100 - 300) / 2 = 200.
                worldY=fourCornersArray[2].y + (fourCornersArray[3].y - fourCornersArray[2].y)/2;
            }
            else {//向左箭头
                // On the right side of center, the ship's right edge (pivot x 1) is placed on the
                // button's left edge at the same mid-height.
                worldX=fourCornersArray[0].x;
                worldY=fourCornersArray[2].y + (fourCornersArray[3].y - fourCornersArray[2].y)/2;
                shipTransform.pivot = new Vector2(1, 0.5f);
            }

            shipTrans.position = new Vector3(worldX, worldY, 0);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be the map config and args[1] the level info. A null level info is
            // allowed and selects the locked state.
            mapConfig = (TpveMaplevel4Proto)args[0];
            levelInfo = (PVELevelInfo)args[1];


            //判断该地图单位是否存在关联的玩法道具
            GameObjectExtension.SetActiveEfficiently(mayGetMechaMaterialCell.gameObject, false);
            // The item cell was hidden first, and it is shown only when the config's itemId yields
            // a RewardEntity.
            if (null != mapConfig)
            {
                RewardEntity data = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(mapConfig.itemId,1L);

                if (null != data)
                {
                    GameObjectExtension.SetActiveEfficiently(mayGetMechaMaterialCell.gameObject, true);

                    mayGetMechaMaterialCell.SetContent(data);
                }
                else {
                    GameObjectExtension.SetActiveEfficiently(mayGetMechaMaterialCell.gameObject, false);
                }
            }
            
            levelButton.image.sprite = UIMappings.GetLevelIcon((MapLevelType)mapConfig.levelType);
            // SetNativeSize resizes the button to the pixel size of the new level-type sprite.
            levelButton.image.SetNativeSize();
            if (null != levelInfo)
            { //已通过
                ShowActiveState(levelInfo,mapConfig);
            }
            else
            { // 未出现
                ShowDisactiveState();
            }
        }

        private void ShowActiveState(PVELevelInfo levelInfo, TpveMaplevel4Proto mapLevelProtoConfig)
        {
            lockImage.gameObject.SetActive(false);
            // 当为高难度，已通关时
            if (mapLevelProtoConfig.levelType == 1 && GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(levelInfo.levelId))
            {
                // A levelType 1 level that is already passed hides its stars and obstacle and
                // disables the button.
                starHostTransform.gameObject.SetActive(false);
                obstacleTransform.gameObject.SetActive(false);
                levelButton.DisableUISelectable();

                // 高难度 专属地图模式不
                if (PlayerPrefs.GetInt("GodLevelMapMode", 0) != 1)
                {
                    // Unless the GodLevelMapMode preference equals 1, the passed level stays
                    // disabled. Otherwise it is re-enabled below, and its stars stay hidden
                    // because levelType is 1.
                    return;
                }
            }


            // This re-enables the button, since an earlier call may have disabled it.
            levelButton.EnableUISelectable();
            // AppendClick adds on each call, so earlier handlers are cleared first.
            levelButton.onClick.RemoveAllListeners();
            // The lambda captures the levelInfo passed in and looks up the parent PVEMapWindow
            // only at click time.
            levelButton.AppendClick(()=>{

                var mapWindow = this.GetComponentInParent<PVEMapWindow>();
                mapWindow.ShowChoosedLevelInfo(levelInfo);

            });

            if(mapLevelProtoConfig.levelType != 1){
                starHostTransform.gameObject.SetActive(true);
                // The obstacle is shown only together with the item cell.
                obstacleTransform.gameObject.SetActive(mayGetMechaMaterialCell.gameObject.activeSelf);
                for(int i=0;i<3;i++){
                    // One star is lit per entry in pkSuccSeqs. With 2 entries, stars 0 and 1 are
                    // lit and star 2 is grey; 3 or more entries light all three.
                    starsImages[i].material = i < levelInfo.pkSuccSeqs.Count ? null : UIMappings.GreyMaterial;
                }
                if(challengeCount!=null){
                    challengeCount.gameObject.SetActive(true);
                    // Remaining is the limit minus today's PK count. A limit of 5 with 2 PKs today
                    // shows "3/5".
                    var remainCount = mapLevelProtoConfig.maxPkCountLimit - GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPkCountAtToday(levelInfo.levelId);
                    challengeCount.text = string.Format("{0}/{1}", remainCount, mapLevelProtoConfig.maxPkCountLimit);
                }
            }else{
                starHostTransform.gameObject.SetActive(false);
                obstacleTransform.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Shows the disactive state.
        /// </summary>
        [ContextMenu("ShowDisactiveState")]
        private void ShowDisactiveState()
        {
            starHostTransform.gameObject.SetActive(false);
            obstacleTransform.gameObject.SetActive(false);
            levelButton.image.material = UIMappings.GreyMaterial;
            levelButton.AppendClick(OnClickLevelButton);
            lockImage.gameObject.SetActive(true);
            // The lock icon is moved onto the button's current world position, and the coroutine
            // below repeats this one frame later.
            lockImage.transform.position = levelButton.transform.position;
            if (challengeCount != null) {
                challengeCount.gameObject.SetActive(false);
            }

            // The coroutine runs on the game manager, so it can start even while this cell's
            // object is inactive.
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine(DelayAlignButton());
        }

        private IEnumerator DelayAlignButton()
        {
            yield return null;
            // Realigns only if the cell still exists, is active, and is still locked after the
            // frame delay.
            if(this != null && this.gameObject.activeInHierarchy && levelInfo == null)
                lockImage.transform.position = levelButton.transform.position;
        }

        private void OnClickLevelButton()
        {
            // The toast names the prerequisite level when preposeLevelId resolves to a config.
            // Otherwise a generic locked message is shown.
            TpveMaplevel4Proto preposeMap = TpveMaplevel4ProtoArrayCsvHelper.GetById(mapConfig.preposeLevelId);
            if (preposeMap != null)
            {
                var toastText = Localization.GetTextFormatEx("ni_xu_xian_tong_guan",preposeMap.levelTitle);
                Toast.ShowTip(toastText);
            }
            else
            {

                Toast.ShowTip(Localization.GetTextByKey("PVEMapLevelCell.cs.toastTip"));
            }
        }
    }
}

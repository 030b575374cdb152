/*
 * Draws one level node on the station map: the level icon, greyed when the level is not passed,
 * and for a stationed level the first mecha's avatar on a quality background. SetContent reads the
 * level id and click callback from a Data object, loads config and station record, and draws once.
 * It then starts a per-frame coroutine that lights a red point once a full production period has
 * passed since the last collection. A click hands the cell itself to the callback, which can read
 * LevelId and IsLevelActive.
 */
using System;
using System.Collections;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StationLevelCell : UIPanel
    {
        private Action<StationLevelCell> onLevelCellSelected;
        private Image levelIcon;
        private Transform mechaTransform;
        private Image mechaBgImage;
        private Image mechaAvatar;
        private Image mechaRedPoint;

        /// <summary>
        /// SetContent caches this station record; null means no station, which also ends the red
        /// point coroutine at once.
        /// </summary>
        private PveStationedLevelInfo stationedLevelInfo;
        private TpveStation4Proto stationConfig;

        public int LevelId { get; private set; }
        /// <summary>
        /// SetLevelIcon sets this to true when the level is passed.
        /// </summary>
        public bool IsLevelActive { get; private set; }

        public override void InitUI()
        {
            levelIcon = tran.GetChildComponent<Image>("Level");
            Button levelButton = tran.GetChildComponent<Button>("Level");
            levelButton.AppendClick(OnLevelButtonClicked);
            mechaTransform = tran.GetChildComponent<Transform>("Mecha");
            mechaBgImage = tran.GetChildComponent<Image>("Mecha");
            mechaAvatar = tran.GetChildComponent<Image>("Mecha/Icon");
            mechaRedPoint = tran.GetChildComponent<Image>("Mecha/RedPoint");
            SetInitState();
        }

        public override void SetContent(object data)
        {
            Data passedData = (Data)data;
            LevelId = passedData.levelId;
            onLevelCellSelected = passedData.onLevelCellSelected;

            // Stops the red point loop from an earlier SetContent on this reused cell before a new
            // one starts, so loops do not pile up.
            StopAllCoroutines();

            stationConfig = TpveStation4ProtoArrayCsvHelper.GetById(LevelId);
            stationedLevelInfo = PVEManager.Instance.GetStationById(LevelId);
            
            SetLevelIcon();
            SetMecha();
            SetRedPoint();

            // The loop runs only while stationedLevelInfo is not null.
            StartCoroutine(UpdateForRedPoint());
        }

        public override void RefreshContent() { }

        public override void ClearContent() { }

        private void OnLevelButtonClicked()
        {
            if (onLevelCellSelected != null)
            {
                onLevelCellSelected.Invoke(this);
            }
        }

        private void SetInitState()
        {
            mechaTransform.gameObject.SetActive(false);
            mechaRedPoint.gameObject.SetActive(false);
        }

        private void SetLevelIcon()
        {
            IsLevelActive = PVEManager.Instance.IsPassedPveLevel(LevelId);
            // A null material restores the Image's default look, and the grey material marks an
            // unpassed level.
            levelIcon.material = IsLevelActive ? null : UIMappings.GreyMaterial;
        }
        
        private void SetMecha()
        {
            var stationedLevelInfo = PVEManager.Instance.GetStationById(LevelId);
            // The mecha slot shows only for a stationed level, and is hidden again below if the
            // record lists no mechas.
            mechaTransform.gameObject.SetActive(stationedLevelInfo != null);
            if (stationedLevelInfo != null)
            {
                var mechaIds = stationedLevelInfo.mechaIds;
                if (mechaIds.Count < 1)
                {
                    mechaTransform.gameObject.SetActive(false);
                    return;
                }
                // Only the first stationed mecha appears as the cell's avatar.
                int mechaId = mechaIds[0];
                MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha(mechaId);
                Quality mechaQuality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
                mechaBgImage.sprite = UIMappings.QualityToIconBg(mechaQuality);
                mechaAvatar.sprite = HeroGrowUtil.GetMechaHeadIcon(mechaInfo.mechaId);
            }
        }

        private void SetRedPoint()
        {
            // Reset first so a reused cell does not keep a dot from its previous level.
            mechaRedPoint.gameObject.SetActive(false);
            if (stationedLevelInfo != null)
            {
                // Time is capped at stationFinishTime, so no periods count after the station ends.
                // Counting starts at the later of the last collection and the station start.
                long currentTime = Math.Min(TimeUtil.serverTime, stationedLevelInfo.stationFinishTime);
                long lastCalcTime = Math.Max(stationedLevelInfo.lastCalcTime, stationedLevelInfo.stationedStartTime);
                if (lastCalcTime < currentTime)
                {
                    // Times are handled in milliseconds and produceRewardTime in seconds, so these
                    // count whole periods since the start. With start 0, last calc 1,000,000, now
                    // 1,300,000 and a 600 s period, they give 1 and 2, so the dot lights.
                    long lastPeriod = (lastCalcTime - stationedLevelInfo.stationedStartTime) / 1000 / stationConfig.produceRewardTime;
                    long currentPeriod = (currentTime - stationedLevelInfo.stationedStartTime) / 1000 / stationConfig.produceRewardTime;
                    if (currentPeriod - lastPeriod > 0)
                    {
                        mechaRedPoint.gameObject.SetActive(true);
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the SetRedPoint test every frame, so the dot appears when a period boundary is
        /// crossed while the cell is shown. This loop only turns the dot on, never off.
        /// </summary>
        private IEnumerator UpdateForRedPoint()
        {
            while (stationedLevelInfo != null)
            {
                long currentTime = Math.Min(TimeUtil.serverTime, stationedLevelInfo.stationFinishTime);
                long lastCalcTime = Math.Max(stationedLevelInfo.lastCalcTime, stationedLevelInfo.stationedStartTime);
                if (lastCalcTime < currentTime)
                {
                    long lastPeriod = (lastCalcTime - stationedLevelInfo.stationedStartTime) / 1000 / stationConfig.produceRewardTime;
                    long currentPeriod = (currentTime - stationedLevelInfo.stationedStartTime) / 1000 / stationConfig.produceRewardTime;
                    if (currentPeriod - lastPeriod > 0 && !mechaRedPoint.gameObject.activeSelf)
                    {
                        mechaRedPoint.gameObject.SetActive(true);
                    }
                }
                yield return null;
            }
        }

        /// <summary>
        /// Payload for SetContent: the level id and the callback run when the level icon is
        /// clicked.
        /// </summary>
        public class Data
        {
            public int levelId;
            public Action<StationLevelCell> onLevelCellSelected;
        }
    }
}

/*
 * Shows a station level's profile: its thumbnail, a full name built from the chapter difficulty,
 * chapter name and level title, a fixed tip, and one of two child panels. SetContent takes a boxed
 * int level id and fills in the level info. It then asks PVEManager for a station record. With
 * none, StationLevelBeforePanel is shown and given the id; with one, StationLevelInPanel is shown
 * and given the record.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StationLevelProfilePanel : UIPanel
    {
        private Image thumbnailImage;
        private Text levelFullNameText;
        private Text stationTipText;
        private StationLevelBeforePanel stationLevelBeforePanel;
        private StationLevelInPanel stationLevelInPanel;

        private int levelId;
    
        public override void InitUI()
        {
            thumbnailImage = tran.GetChildComponent<Image>("Thumbnail");
            levelFullNameText = tran.GetChildComponent<Text>("Thumbnail/LevelFullName");
            stationTipText = tran.GetChildComponent<Text>("Profile/Tip/Text");
            stationLevelBeforePanel = tran.GetChildComponent<StationLevelBeforePanel>("Profile/BeforeStation");
            stationLevelInPanel = tran.GetChildComponent<StationLevelInPanel>("Profile/InStation");
            SetInitState();
        }
    
        public override void SetContent(object data)
        {
            // data must be a boxed int level id; unboxing any other type throws.
            levelId = (int)data;
            SetLevelInfo();
            SetStationPanel();
        }
    
        public override void RefreshContent() { }
    
        public override void ClearContent() { }

        private void SetInitState()
        {
            // The thumbnail stays hidden until SetLevelInfo loads one, and both child panels stay
            // hidden until SetStationPanel picks one.
            thumbnailImage.enabled = false;
            levelFullNameText.text = string.Empty;
            stationTipText.SetLocalizationEx("pai_qian_ji_jia_zhan_li_yue_gao_shou_yi_yue_gao_fen_zhong_ling_qu_yi_ci_jiang_li");
            stationLevelBeforePanel.gameObject.SetActive(false);
            stationLevelInPanel.gameObject.SetActive(false);
        }

        private void SetLevelInfo()
        {
            TpveMaplevel4Proto mapLevelConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
            TpveChapterlevel4Proto chapterLevelConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(mapLevelConfig.chapterId);
            // For a level titled 3-5 this reads "<difficulty> <chapter name> [3-5]".
            levelFullNameText.text = 
                $"{PVEManager.Instance.GetChapterDifficultTypeWithoutSpace(chapterLevelConfig.chapterType)} " +
                $"{chapterLevelConfig.chapterName} " +
                $"[{mapLevelConfig.levelTitle}]";
            thumbnailImage.enabled = true;
            ResTextureManager.Instance.ShowImage(mapLevelConfig.pictureName, thumbnailImage);
        }

        private void SetStationPanel()
        {
            PveStationedLevelInfo currentStationLevel = PVEManager.Instance.GetStationById(levelId);
            // Exactly one child panel is active, chosen by whether the level has a station record.
            stationLevelBeforePanel.gameObject.SetActive(currentStationLevel == null);
            stationLevelInPanel.gameObject.SetActive(currentStationLevel != null);
            if (currentStationLevel == null)
            {
                stationLevelBeforePanel.SetContent(levelId);
            }
            else
            {
                stationLevelInPanel.SetContent(currentStationLevel);
            }
        }
    }
}

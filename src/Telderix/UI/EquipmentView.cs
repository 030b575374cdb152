/*
 * Fills an equipment detail panel from one EquipmentInfo: name and enhancement grade, quality
 * colour and frame, icon, slot type, wear-level requirement, star level and star icons, attribute
 * rows and fight value. InitUI must run first, because it caches every child widget that
 * SetContent writes to. RefreshContent fetches the item again from EquipManager by the stored id
 * and sequence and hands it to SetContent. SetContent clears those keys and stores them again only
 * for a non-null item with a nonzero equipId. It then rebuilds the attribute list from up to four
 * sections, in order: base, star, polish and suit.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipmentView : UIPanel
    {
        /// <summary>
        /// Together with equipSeq, this is the key RefreshContent uses to look the item up again;
        /// it is zero after ClearContent.
        /// </summary>
        public int equipId;

        public long equipSeq;

        /// <summary>
        /// Last fight value computed by SetContent. ClearContent does not reset it, so after an
        /// empty item it still holds the previous value.
        /// </summary>
        public long fightValueNum;
        
        private Text textCNText;
        private Text fightValueText;
        private Image iconImage;
        private Text lvText;
        private Image qualityImage;

        private Text levelLimitText;
        
        private Text starLvText;
        private Text typeText;
        private UIListVertical attUiListVertical;
        private List<Image> starImages = new List<Image>();
        
        public override void InitUI()
        {
            textCNText = tran.GetChildComponent<Text>("DetailHeader/Titles/TextCN");
            fightValueText = tran.GetChildComponent<Text>("FightValueInfo/FightValue");
            iconImage = tran.GetChildComponent<Image>("IconRoot/Icon");
            lvText = tran.GetChildComponent<Text>("IconRoot/Lv");
            qualityImage = tran.GetChildComponent<Image>("IconRoot/Quality");
            levelLimitText = tran.GetChildComponent<Text>("LevelLimit");
            starLvText = tran.GetChildComponent<Text>("StarLv");
            typeText = tran.GetChildComponent<Text>("TypeInfo/Type");
            attUiListVertical = tran.GetComponentInChildren<UIListVertical>();
            // Nine star slots, StarImg0 to StarImg8, each taking the image on its child named "0";
            // list order matches slot index for FillStarImageForEquipment.
            for (int i = 0; i < 9; i++)
            {
                starImages.Add(tran.GetChildComponent<Image>($"StarRoot/StarImg{i}/0"));
            }
        }

        /// <summary>
        /// Only the lookup keys are reset; texts, sprites and the list keep whatever was last
        /// shown.
        /// </summary>
        public override void ClearContent()
        {
            equipId = 0;
            equipSeq = 0;
        }

        public override void RefreshContent()
        {
            var equipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquip(equipId, equipSeq);
            SetContent(equipInfo);
        }
        
        public override void SetContent(object data)
        {
            ClearContent();
            var info = data as EquipmentInfo;
            // A null item or one with equipId 0 leaves the keys at zero and the widgets unchanged.
            if (null == info || info.equipId == 0) return;
            equipId = info.equipId;
            equipSeq = info.equipSeq;
            var slotInfo = EquipmentUtil.GetSlotInfoOfEquipment(info);
            iconImage.sprite = EquipmentUtil.GetIconOfEquipment(info.equipId);
            var grade = EquipmentUtil.GetDisplayGradeOfEquipment(info);
            var quality = EquipmentUtil.GetQualityOfEquipment(info.equipId);
            // A positive grade adds an orange "+grade" rich-text suffix, so grade 3 gives the name
            // followed by an orange "+3"; the name itself takes the quality colour set below.
            textCNText.text = grade > 0 ? 
                $"{EquipmentUtil.GetEquipNameOfEquipment(info.equipId)}<color=#{UIMappings.QualityToOxColor(Quality.Orange)}>+{grade}</color>" 
                : EquipmentUtil.GetEquipNameOfEquipment(info.equipId);
            textCNText.color = UIMappings.QualityToColor(quality);
            qualityImage.sprite = UIMappings.QualityToPropCellBg(quality);
            typeText.text = UIMappings.GetEquipmentLocation(EquipmentUtil.GetSlotTypeOfEquipment(info));

            int levelLimit = EquipmentUtil.GetLevelLimitOfEquipment(info.equipId);
            levelLimitText.text = Telderix.Common.Localization.GetTextFormatEx("chuan_dai_deng_ji", levelLimit.ToString());
            // White when the player level meets the requirement, red otherwise; a level 20 player
            // viewing a limit-25 item sees red.
            levelLimitText.color = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() >= levelLimit ? Color.white : Color.red;
            
            starLvText.text = string.Format("[+{0}]", slotInfo.starLevel);
            // The label text is written even when it is hidden here.
            starLvText.enabled = EquipmentUtil.HasStarLevelOfEquipment(slotInfo);
            lvText.text = string.Format("Lv.{0}", info.level);
            EquipmentUtil.FillStarImageForEquipment(slotInfo, starImages);
            
            attUiListVertical.Clear();
            List<EquipmentNumberCell.Data> dataList = new List<EquipmentNumberCell.Data>();
            // The base row is added only when the item has props.
            if (info.propInfos.Count > 0)
            {
                var data1 = new EquipmentNumberCell.Data();
                data1.attrClass = AttributeClass.Base;
                data1.kv = EquipmentUtil.ToKeyValuePairForWashEquipment(info.propInfos);
                dataList.Add(data1);
            }

            if (EquipmentUtil.HasStarLevelOfEquipment(slotInfo))
            {
                var starEffectedProps = EquipCalculator.GetEquipStarStats(info, false);
                // Sized to cover both the star stats and the base props, and filled by index over
                // the base props, so each row lines up with the base row of the same attribute; a
                // star stat missing from that list keeps a default pair.
                var starProps = new KeyValuePair<MechaAttributeType, long>[Mathf.Max(starEffectedProps.Count, info.propInfos.Count)];
                for (int i = 0; i < info.propInfos.Count; i++)
                {
                    var propType = info.propInfos[i].attrType;
                    // When no star stat matches, Find returns a default pair, so that row shows a
                    // star value of 0.
                    var starItem = starEffectedProps.Find(obj => obj.Key == propType);
                    starProps[i] = new KeyValuePair<MechaAttributeType, long>(propType, starItem.Value);
                }
                
                var data2 = new EquipmentNumberCell.Data();
                data2.attrClass = AttributeClass.StarLevel;
                data2.kv = starProps;
                dataList.Add(data2);
            }
            
            var washInfo = slotInfo.crtWashInfo;
            List<SuitEntity> suitEntities = null;
            int count = 0;
            // Polish and suit rows need a current wash with a positive affixId; otherwise
            // suitEntities stays null and count stays 0 for the fight value calculation.
            if (washInfo != null && washInfo.affixId > 0)
            {
                var data3 = new EquipmentNumberCell.Data();
                data3.attrClass = AttributeClass.Polish;
                data3.kv = EquipmentUtil.ToKeyValuePairForWashEquipment(washInfo.washPropInfos);
                dataList.Add(data3);
                
                var washInfos = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetWashInfoList();
                // The suit's attributes are resolved against the full wash list, and num is reused
                // as the suit row's count and in the fight value.
                suitEntities = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetSuitAttributes(EquipmentUtil.GetSuitIdOfEquipment(washInfo), washInfos, out int num);
                count = num;
                var data4 = new EquipmentNumberCell.Data();
                data4.attrClass = AttributeClass.Suit;
                data4.suitAttrs = suitEntities.ToArray();
                data4.count = num;
                data4.isSuit = true;
                dataList.Add(data4);
            }

            if (dataList.Count > 0)
            {
                // The last row hides its split line, whichever section it comes from.
                dataList[dataList.Count - 1].canShowSpliteLine = false;
                attUiListVertical.AddRange(dataList.ToArray());
            }

            // washInfo is passed even when its affixId is 0, while suitEntities and count are used
            // only when the suit row was built.
            var fightValue = EquipCalculator.CalcFightValWithMechaV2(info, washInfo, suitEntities, count);
            fightValueText.text = fightValue.ToTenThousandString();
            fightValueNum = fightValue;
        }
    }
}

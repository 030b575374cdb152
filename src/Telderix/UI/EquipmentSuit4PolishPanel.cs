/*
 * Shows a suit's set bonuses in the polish view. The suit name is colored by suit quality, and
 * each bonus row lists the needed piece count, the attribute title and the bonus value. A row is
 * greyed and marked locked while suitCount is below its needNum. SetContent also computes
 * fightValueNum and suitQuality into public fields, which callers read once it has run. InitUI
 * builds parallel widget arrays with one entry per child of "Attr". SetContent fills the first
 * suitAttr.Count rows and hides the rest, so a suit needs no more bonus entries than there are
 * Attr children.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// 洗炼的套装属性显示（不同于背包详细界面中属性显示部分）
    /// </summary>
    public class EquipmentSuit4PolishPanel : UIPanel
    {
        /// <summary>
        /// suitCount is the number of pieces held, compared against each entry's needNum; suitAttr
        /// lists the bonus tiers in row order.
        /// </summary>
        public class Data
        {
            public int suitId;
            public int suitCount;
            public List<SuitEntity> suitAttr;
        }

        // Logic
        public long fightValueNum;
        /// <summary>
        /// Both public values are reset by ClearContent and only hold results after a SetContent
        /// with valid data.
        /// </summary>
        public PropQuality suitQuality;
        
        // Widgets
        private Text[] heads;
        private Text[] attrs;
        private GameObject[] activeTip;
        private Text[] unActiveTip;
        private UISpriteAnimationFxLoader[] orangeFx;
        // other
        private Text gradeNameText = null;

        public override void InitUI() {
            
            gradeNameText = tran.GetChildComponent<Text>("SuitInfo/SuitGradeNameText/GradeNameText");

            // The five arrays share the Attr child count, so index i always refers to the widgets
            // of the same row.
            Transform attrTrans = tran.FindChild("Attr");
            attrs = new Text[attrTrans.childCount];
            heads = new Text[attrTrans.childCount];
            unActiveTip = new Text[attrTrans.childCount];
            activeTip = new GameObject[attrTrans.childCount];
            orangeFx = new UISpriteAnimationFxLoader[attrTrans.childCount];
            for(int i = 0; i < attrs.Length; i++) {
                Transform tmp = attrTrans.GetChild(i);
                attrs[i] = tmp.GetChildComponent<Text>("Val");
                heads[i] = tmp.GetChildComponent<Text>("Head");
                unActiveTip[i] = tmp.GetChildComponent<Text>("Lock");
                activeTip[i] = tmp.FindChild("UnLock").gameObject;
                orangeFx[i] = tmp.GetChildComponent<UISpriteAnimationFxLoader>("PolishOrange");
            }
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
            fightValueNum = 0;
            suitQuality = PropQuality.None;
        }
        
        public override void SetContent(object data) {
            ClearContent();
            var tmpData = data as Data;
            // On null data or a null list, the values are reset but the row widgets keep what the
            // previous call showed.
            if(tmpData == null || tmpData.suitAttr == null) return;
            int tmpSuitId = tmpData.suitId;
            int tmpEquipNum = tmpData.suitCount;
            List<SuitEntity> tmpSuitGroup = tmpData.suitAttr;
            fightValueNum = EquipCalculator.CalcSuitFightVal(tmpSuitGroup, tmpEquipNum);

            this.suitQuality = EquipmentUtil.GetQualityOfEquipmentSuit(tmpSuitId);

            // 套装名称
            string tmpGradeName = EquipmentUtil.GetSuitGradeNameOfEquipment(tmpSuitId);
            gradeNameText.text = EquipmentUtil.GetQualityTextWithColorForEquipment(this.suitQuality, tmpGradeName);

            // 套装属性项
            for(int i = 0; i < tmpSuitGroup.Count; i++) {
                SuitEntity tmpSuitEntity = tmpSuitGroup[i];
                string filterLColor = string.Empty;
                string filterRColor = string.Empty;
                // For example, needNum 4 with suitCount 2 is inactive, so the head reads
                // "<color=grey>[4]" plus the attribute title plus "</color>", and the value is
                // greyed the same way.
                bool tmpIsActivate = tmpEquipNum >= tmpSuitEntity.needNum;
                if(!tmpIsActivate) {
                    filterLColor = "<color=grey>";
                    filterRColor = "</color>";
                }
                
                Text tmpHead = heads[i];
                Text tmpAttr = attrs[i];
                tmpHead.enabled = true; tmpAttr.enabled = true;
                tmpHead.text = filterLColor+"["+tmpSuitEntity.needNum+"]"+HeroGrowUtil.GetAttributeTitle(tmpSuitEntity.attribute.Key)+filterRColor;
                tmpAttr.text = filterLColor+"+"+tmpSuitEntity.attribute.Value+filterRColor;
                activeTip[i].SetActive(tmpIsActivate); 
                // Only active rows play the orange effect; inactive rows stop it so it doesn't
                // carry over from a previous suit.
                if(tmpIsActivate) {orangeFx[i].Play();} else {orangeFx[i].Stop();}
                unActiveTip[i].gameObject.SetActive(!tmpIsActivate);
                // The lock text is written on every row, but it stays visible only on inactive
                // rows.
                unActiveTip[i].text = filterLColor+Localization.GetTextByKey("wei_wan_cheng_null")+filterRColor;
            }

            // Leftover rows hide their head, value, unlock marker and effect, while their lock
            // object is set active.
            for(int i = tmpSuitGroup.Count; i < heads.Length; i++) {
                heads[i].enabled = false; attrs[i].enabled = false; 
                activeTip[i].SetActive(false); 
                orangeFx[i].Stop(); 
                unActiveTip[i].gameObject.SetActive(true);
            }
        }
    }
}

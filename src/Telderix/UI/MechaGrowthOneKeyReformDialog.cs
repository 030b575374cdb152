/*
 * A dialog that offers two one-key reform options for one mecha. SetInnerContent receives the
 * mecha id and looks up the mecha's reformLevel through HeroGrowManager. It asks MechaReformUtil
 * for a name and cost for each option, then shows either the option rows or a second tips object
 * when neither cost is positive. The two Reform buttons send HeroGrowReform with the stored id and
 * option 1 or 2, then close the dialog. SetInnerContent relies on the child references that InitUI
 * looks up.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 一键转舰
    /// </summary>
    public class MechaGrowthOneKeyReformDialog : Dialog
    {
        private GameObject tipsObj1;
        private GameObject tipsObj2;
        private Layout mLayout;
        private GameObject stageObj1;
        private Text stageNameText1;
        private Text stageCostText1;
        private GameObject stageObj2;
        private Text stageNameText2;
        private Text stageCostText2;

        /// <summary>
        /// 0 means no mecha has been set; the reform buttons then skip the request but still close
        /// the dialog.
        /// </summary>
        int curMechaId;

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Header/CloseBtn").onClick.AddListener(Close);
            tipsObj1 = tran.Find("Modal/Panel/Tips1").gameObject;
            tipsObj2= tran.Find("Modal/Panel/Tips2").gameObject;
            mLayout= tran.GetChildComponent<Layout>("Modal/Panel/Content");
            var childTran = mLayout.transform;
            stageObj1 = childTran.Find("OneKeyReform1").gameObject;
            stageNameText1 = childTran.GetChildComponent<Text>("OneKeyReform1/Name");
            stageCostText1 = childTran.GetChildComponent<Text>("OneKeyReform1/Money/Num");
            childTran.GetChildComponent<Button>("OneKeyReform1/Reform").onClick.AddListener(OnClickReform);

            stageObj2 = childTran.Find("OneKeyReform2").gameObject;
            stageNameText2 = childTran.GetChildComponent<Text>("OneKeyReform2/Name");
            stageCostText2 = childTran.GetChildComponent<Text>("OneKeyReform2/Money/Num");
            childTran.GetChildComponent<Button>("OneKeyReform2/Reform").onClick.AddListener(OnClickReformEx);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            
        }

        public override void ClearContent()
        {
            
        }

        public override void RefreshContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                // The data is unboxed straight to int, so the caller must pass a boxed int mecha
                // id.
                curMechaId = (int) data;
                var mInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(curMechaId);
                
                MechaReformUtil.GetOneKeyReformInfo1(mInfo.reformLevel,out var name1,out var money1);
                MechaReformUtil.GetOneKeyReformInfo2(mInfo.reformLevel, out var name2, out var money2);
                // The rows show if either cost is positive; for example, costs 0 and 500 still
                // show the first tips object and the option rows.
                if (money1>0||money2>0)
                {
                    tipsObj1.SetActive(true);
                    tipsObj2.SetActive(false);
                    stageNameText1.text = name1;
                    stageCostText1.text = money1.ToString();
                    stageNameText2.text = name2;
                    stageCostText2.text = money2.ToString();
                    // When both options cost the same, the second row is hidden; for example, 300
                    // and 300 leave only the first row.
                    stageObj2.SetActive(money1 != money2);
                    mLayout.gameObject.SetActive(true);
                    // Sort runs after toggling the second row, so the layout reflows for one or
                    // two rows.
                    mLayout.Sort();
                }
                else
                {
                    // With no positive cost, the rows are hidden and only the second tips object
                    // shows.
                    tipsObj1.SetActive(false);
                    tipsObj2.SetActive(true);
                    mLayout.gameObject.SetActive(false);
                }
            }
            // With null data, nothing is changed and whatever was shown before stays.
            return this;
        }

        private void OnClickReform()
        {
            // The request is sent only for a set mecha id; the dialog closes either way.
            if (curMechaId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance
                    .HeroGrowReform(curMechaId, 1);
            }
            Close();
        }
        
        private void OnClickReformEx()
        {
            // Same as the first option, but it requests option 2.
            if (curMechaId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance
                    .HeroGrowReform(curMechaId, 2);
            }
            Close();
        }

    }
}

/*
 * Finds the beginner-level configuration row that follows a given level id in the list loaded by
 * TbeginnerTbeginner4ProtoArrayCsvHelper. It can also attach a click handler to a button so that
 * clicking it asks PVEManager to start a PK for a chosen level. The restart handler goes no
 * further than checking that the current logic scene is a PKPKMainLogicScene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.status;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pk;
using Telderix.Utils.Audio;
using Telderix.UI;
using Tapjoy;

/// <summary>
/// pve闯关胜利界面
/// </summary>
public class PveWin : MonoBehaviour {
    public void SetContent(PVEreportResultPKProtoBufResponse pbRes) {
    }
    /// <summary>
    /// 获取下一个闯关关卡的关卡配置
    /// </summary>
    /// <param name="levelId"></param>
    /// <returns></returns>
    public TbeginnerTbeginner4Proto GetNetBegLevel(int levelId) {
        var begLevelList = TbeginnerTbeginner4ProtoArrayCsvHelper.GetList();
        TbeginnerTbeginner4Proto netBegLevel = null;
        // The loop starts at 1 and tests the previous entry, so it returns the row after the
        // match. With ids [101,102,103], levelId 102 matches at i=2 and returns row 103. A levelId
        // of 103, or an empty list, returns null. If an id occurs twice, the last match wins.
        for (int i = 1; i < begLevelList.Count; i++) {
            if (begLevelList[i - 1].beginnerLevelId == levelId) {
                netBegLevel = begLevelList[i];
            }
        }
        return netBegLevel;
    }
    /// <summary>
    /// 重开一场pve
    /// </summary>
    public void Btn_ReStart() {
        // The `as` cast yields null when the current scene is any other type, and the method then
        // returns.
        var logicScene = (GecaoshoulieGameManager.Instance.currentLogicScene as PKPKMainLogicScene);
        if(null == logicScene) return;
    }
    /// <summary>
    /// 确定离开pve
    /// </summary>
    public void Btn_Sure()
    {
    }

    #region 已弃用接口
    /// <summary>
    /// 修正挑战黑布按钮的点击事件
    /// </summary>
    /// <param name="btn"></param>
    /// <param name="level"></param>
    public void ChallangeGoOnAppendBtn(Button btn,TbeginnerTbeginner4Proto level)
    {
        if(btn!=null)
        {
            // The level is captured by the lambda and read only when the button is clicked. The id
            // list is passed to BeginnerBeginPkForMaplevel unchanged.
            btn.AppendClick(() => {
                //开启黑布挑战
                PVEManager.Instance.BeginnerBeginPkForMaplevel(level.beginnerLevelId,
                    new List<int>() {
                        10005,
                        0,
                        0
                    });
            });
        }
    }
    #endregion
}

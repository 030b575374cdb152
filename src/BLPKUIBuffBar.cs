/*
 * Shows a fight role's passive skills and buffs in a fixed row of icon slots found among this
 * object's children. OnRoleBufferChanged rebuilds the row from scratch. It clears every slot,
 * gives the first slots to passive skills in list order, fills the following slots with showable
 * buffs sorted by iconPriority, and hides the slots left over. existPasSkills and existBufs record
 * what the latest rebuild placed, and GetUiBufBarIndex and ExistBufIcon query existBufs. OnUpdate
 * turns on the bar that Awake hid and ticks each visible slot.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using telderix.mgame.share.serialize.fight;
using net.telderix.gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using mgame.pk;

/// <summary>
/// 在战斗中使用的buff条，显示战斗中角色身上的Buff
/// </summary>
public class BLPKUIBuffBar : MonoBehaviour
{
    /// <summary>
    /// Passed to each buff slot's Init, downFlag first and upFlag second.
    /// </summary>
    public Sprite upFlag;
    public Sprite downFlag;

    /// <summary>
    /// Slot components in hierarchy order, which is also the display order.
    /// </summary>
    private BLPkUIBuff[] uiBufs;

    private int length;
    /// <summary>
    /// Buffs placed in the latest rebuild; entry i shows in slot i + existPasSkills.Count.
    /// </summary>
    private List<BLSkillBuffRunner> existBufs = new List<BLSkillBuffRunner>();
    private List<BLPassiveSkill> existPasSkills = new List<BLPassiveSkill>();

    void Awake()
    {
        // Inactive children are included so hidden slots are still found; the bar then stays
        // hidden until OnUpdate first runs.
        uiBufs = transform.GetComponentsInChildren<BLPkUIBuff>(true);
        gameObject.SetActive(false);
    }

    public void OnRoleBufferChanged(RoleViewer roleViewer)
    {
        existPasSkills.Clear();
        existBufs.Clear();
        // If Awake has not run yet, the slots are looked up here.
        if (uiBufs == null)
        {
            uiBufs = transform.GetComponentsInChildren<BLPkUIBuff>(true);
        }
        //首先删除，然后按序加入
        for (int i = 0; i < uiBufs.Length; i++)
        {
            uiBufs[i].Clear();
        }
        //先显示被动技能
        List<BLPassiveSkill> plist = roleViewer.role.passiveSkillProxy.passiveSkillList4Show;
        // Passive skills beyond the slot count are not shown.
        for (int i = 0; i < plist.Count && i < uiBufs.Length; i++)
        {
            BLPassiveSkill buf = plist[i];
            BLPkUIBuff ui = uiBufs[i];
            ui.gameObject.SetActive(true);
            ui.Init(buf);
            existPasSkills.Add(buf);
        }

        //再按顺序显示Buff
        List<BLSkillBuffRunner> blist = SortBufByPriority(roleViewer.role.GetBufList());
        // j is the next free slot, starting right after the passive skills, and k walks the sorted
        // buffs. The loop ends once every slot is filled or hidden, so buffs past the last slot
        // are dropped.
        int j = existPasSkills.Count;
        int k = 0;
        while (j < uiBufs.Length)
        {
            if (k < blist.Count)
            {
                BLSkillBuffRunner buf = blist[k];
                // A buff that fails this check advances k but not j, so it takes no slot.
                if (CanShowBuf(buf))
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("OnRoleBufferChanged | Show ShowBuf | bufRunner.buffConfig.showIcon" + buf.buffConfig.showIcon + "|bufRunner.buffConfig.buffIcon" + buf.buffConfig.buffIcon);
                    }
                    //再次重排 Buff 序号 ,存在显示的技能向右移
                    int index = GetUiBufBarIndex(buf) + existPasSkills.Count;
                    // A buffId not yet placed gives -100, so with 2 passive skills the index is
                    // -98 and the buff takes slot j. A repeated buffId already at existBufs[0]
                    // gives 0 + 2, so slot 2 is re-initialised with the later runner and no new
                    // slot is used.
                    if (index < 0)
                    {
                        uiBufs[j].gameObject.SetActive(true);
                        uiBufs[j].Init(buf, downFlag, upFlag);
                        existBufs.Add(buf);
                        j++;
                    }
                    else
                    {
                        uiBufs[index].Init(buf, downFlag, upFlag);
                    }

                }
            }
            else
            {
                // Once the buffs run out, each pass hides one remaining slot.
                uiBufs[j].Hide();
                j++;
            }
            k++;
        }
    }

    public bool CanShowBuf(BLSkillBuffRunner bufRunner)
    {
        // Only a showIcon of 1 shows; any other value hides the buff.
        if (bufRunner.buffConfig.showIcon == 1)
        {
            return true;
        }
        if (BLDebug.isLogWarningEnabled)
        {
            BLDebug.LogWarning("CanShowBuf | Judge Can not ShowBuf | bufRunner.buffConfig.showIcon" + bufRunner.buffConfig.showIcon + "|bufRunner.buffConfig.buffIcon" + bufRunner.buffConfig.buffIcon);
        }
        return false;
    }

    /// <summary>
    /// Linear search by buffId; -100 marks absence, and the caller offsets it by the passive count.
    /// </summary>
    public int GetUiBufBarIndex(BLSkillBuffRunner bufRunner)
    {
        for (int i = 0; i < existBufs.Count; i++)
        {
            if (existBufs[i].buffId == bufRunner.buffId)
            {
                return i;
            }
        }
        return -100;
    }

    /// <summary>
    /// True when a buff from the latest rebuild uses exactly this icon name.
    /// </summary>
    public bool ExistBufIcon(string bufIconName)
    {
        for (int i = 0; i < existBufs.Count; i++)
        {
            BLSkillBuffRunner showBuf = existBufs[i];
            if (showBuf.buffConfig.buffIcon == bufIconName)
            {
                return true;
            }
        }
        return false;
    }
    public void OnUpdate(float deltaTime)
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        for (int i = 0; i < uiBufs.Length; i++)
        {
            // Hidden slots are not ticked.
            if (uiBufs[i].gameObject.activeInHierarchy)
            {
                uiBufs[i].OnUpdate(deltaTime);
            }
        }
    }

    /// <summary>
    /// 根据优先级排序
    /// </summary>
    private List<BLSkillBuffRunner> SortBufByPriority(List<BLSkillBuffRunner> bufRunners)
    {
        // Groups buffs by iconPriority in rising order, starting at 1 or the lowest priority
        // present if that is lower. Buffs with the same priority keep their input order, e.g.
        // priorities [2,1,2] give [1,2,2].
        List<BLSkillBuffRunner> skTemp = new List<BLSkillBuffRunner>();
        // i starts at 1, or at the lowest iconPriority when that is below 1, so priorities of 0 or
        // less are still collected.
        int i = 1;
        for (int j = 0; j < bufRunners.Count; j++)
        {
            if (bufRunners[j].buffConfig.iconPriority < i)
            {
                i = bufRunners[j].buffConfig.iconPriority;
            }
        }
        // Each pass collects priority i, then moves on to i + 1 until every buff is taken, so
        // priorities 1 and 5 scan the values 1 through 5. An empty input skips the loop.
        while (skTemp.Count < bufRunners.Count)
        {
            for (int j = 0; j < bufRunners.Count; j++)
            {
                BLSkillBuffRunner runner = bufRunners[j];
                if (runner.buffConfig.iconPriority == i)
                {
                    skTemp.Add(runner);
                }
            }
            i++;
        }
        return skTemp;
    }
}

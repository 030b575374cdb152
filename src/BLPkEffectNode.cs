/*
 * Keeps one role's effect objects. Load creates each effect the role may need as an inactive child
 * of this node and stores it under its lowercased name. GetEffect returns that cached object or
 * fetches one from ResEffectManager. loadPrefabToGameObjectWithReturn attaches an effect to a
 * target and records an EffectBindingInfo with the starting action and an optional end time. That
 * end time comes from the effect's duration, OnStateExit or ExitEffect, and OnUpdate moves expired
 * effects back under this node, deactivates them and drops their records. Buff effects are
 * counted, so one object serves stacked buffs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using AssetFrameWork;
using telderix.mgame.client;
using com.qq.frame.network;
using telderix.mgame.share.serialize.fight;
using net.telderix.gecaoshoulie.scene;
using net.telderix.mgame.message.proto.client;
using net.telderix.gecaoshoulie;
using net.telderix.gecaoshoulie.login;
using net.telderix.gecaoshoulie.event4buss;
using Telderix.Common;
using com.pureMVC.script;
using net.telderix.common;
using net.telderix.gameserver;
using net.telderix.gameserver.pet;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.casting;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.common.ui;
using net.telderix.gecaoshoulie.pk;
using net.telderix.vesson.ane.util;
using net.telderix.gecaoshoulie.logic;
using net.telderix.mgame.message;
using net.telderix.vesson.ane.util.remote;
using net.telderix.gecaoshoulie.mission;
using net.telderix.gecaoshoulie.mail;
using net.telderix.gecaoshoulie.mgameproto.noticeinfo;
using net.telderix.gecaoshoulie.mgameproto.npc;
using net.telderix.gecaoshoulie.mgameproto.noticeinfo.speicesType;
using net.telderix.gecaoshoulie.mgameproto.assist;
using telderix.mgame.share.serialize.assist;
using net.telderix.gecaoshoulie.manualClientProto.mail;
using net.telderix.gecaoshoulie.ui;
using net.telderix.gecaoshoulie.mgameproto.shapeshifting;
using mgame.pk;
using net.telderix.gecaoshoulie.mgameproto.role;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.vipdis;
using net.telderix.gecaoshoulie.mgameproto.role.handle;
using net.telderix.gecaoshoulie.mgameproto.pet;
using telderix.mgame.share.serialize;
using net.telderix.gecaoshoulie.mgameproto.store;
using net.telderix.gecaoshoulie.mgameproto.vip;
using net.telderix.gecaoshoulie.mgameproto.relatepoint;
using net.telderix.gecaoshoulie.mgameproto.mining.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.mining.worldPush.mySelf;
using net.telderix.gecaoshoulie.mgameproto.mining;
using net.telderix.gecaoshoulie.mgameproto.mining.worldPush;
using telderix.mgame.share.commonmodel.casting;
using Telderix.UI;
using net.telderix.gecaoshoulie.common;
using enumDefine = net.telderix.gecaoshoulie.mgameproto.serialize.enumDefine;
using com.ideal.common.game;
using com.qq.frame.utils;
using net.telderix.gecaoshoulie.manager;
using mgame.learningexpert;
using net.telderix.mgame.message.proto.telderix.learningexpert;
using net.telderix.mgame.message.proto.client.request;
using net.telderix.mgame.message.proto.telderix.task;
using net.telderix.gecaoshoulie.mission.dbbeans4proto;
using net.telderix.gecaoshoulie.dbbeans4proto;
using telderix.mgame.share.serialize.arena;
using net.telderix.gecaoshoulie.pk.teach;
using telderix.mgame.share.serialize.boss;

public class BLPkEffectNode : MonoBehaviour
{
    /// <summary>
    /// Keys are lowercased effect names; each value is a single instance reused every time that
    /// effect plays.
    /// </summary>
    public Dictionary<string, GameObject> storeEffects = new Dictionary<string, GameObject>();
    /// <summary>
    /// 不存在的特效名字列表
    /// </summary>
    public List<string> notExistEffectNames = new List<string>();
    /// <summary>
    /// One record per effect currently attached to a target.
    /// </summary>
    private List<EffectBindingInfo> playedEffectInfos = new List<EffectBindingInfo>();
    /// <summary>
    /// 缓冲
    /// </summary>
    private List<EffectBindingInfo> needRemoved = new List<EffectBindingInfo>();

    public void Load(Transform p, TblfightRoleinfo4Proto fi, RoleType roleType, string roleName)
    {
        // The player's effect list, plus the role's hit effect if it is missing.
        List<string> allEffectNames = LoadUtil.GetLoadListForPlayer(fi);
        String skillEffect = GetDamageEffect(roleType, roleName);
        if (!allEffectNames.Contains(skillEffect))
        {
            allEffectNames.Add(skillEffect);
        }

        for (int i = 0; i < allEffectNames.Count; i++)
        {
            // Names are lowercased and normalised before the asset cache is queried; At stores
            // them in this form.
            String efName = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.ReplaceEffectNameWithSimple(allEffectNames[i].ToLower());
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.InCache(efName))
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.Add(efName, false);
            }
            GameObject prefab = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.GetAsset<GameObject>(efName);
            // At does nothing when no asset was found.
            At(prefab, efName);
        }
    }

    private void At(GameObject prefab, string efName)
    {
        if (prefab)
        {
            GameObject temp = GameObject.Instantiate(prefab);
            temp.transform.parent = this.transform;
            temp.SetActive(false);
            // A name that is already stored keeps its first clone; the new clone stays as an
            // inactive child and an error is logged.
            if (!storeEffects.ContainsKey(efName.ToLower()))
            {
                storeEffects.Add(efName.ToLower(), temp);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("PreLoadEffectNode.Load出错|" + efName.ToLower() + "|已经存在，需要查一下");
                }
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.Release(efName);
        }
    }
    public void Load(Transform p, TblfightNpcinfo4Proto tnp, RoleType roleType, string roleName)
    {
        List<string> allEffectNames = LoadUtil.GetLoadListForMonster(tnp);

        String skillEffect = GetDamageEffect(roleType, roleName);
        if (!allEffectNames.Contains(skillEffect))
        {
            allEffectNames.Add(skillEffect);
        }
        // Monsters also always preload this effect.
        if (!allEffectNames.Contains("effect_feedback_siwang_fenjie_007"))
        {
            allEffectNames.Add("effect_feedback_siwang_fenjie_007");
        }

        for (int i = 0; i < allEffectNames.Count; i++)
        {
            String efName = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.ReplaceEffectNameWithSimple(allEffectNames[i].ToLower());
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.InCache(efName))
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.Add(efName, false);
            }
            GameObject prefab = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.GetAsset<GameObject>(efName);
            At(prefab, efName);
        }
    }
    /// <summary>
    /// 打击特效
    /// </summary>
    private String GetDamageEffect(RoleType roleType, String name)
    {
        // These role types skip the table lookup and use the default hit effect, as does a role
        // whose assetName matches no row.
        if (roleType != RoleType.Hostage
            && roleType != RoleType.Crystal
            && roleType != RoleType.EnergyColumn
            && roleType != RoleType.BuffBall)
        {
            TblfightRoleinfo4Proto t = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(delegate(TblfightRoleinfo4Proto s) { return s.assetName == name; });
            if (t != null)
            {
                return t.shoujiEffect;
            }
        }
        return "effect_hit_mingzhong_daoguang004";
    }
    public GameObject GetEffect(String name, bool isBullet = false)
    {
        // The cache lookup ignores case through ToLower, but the not-found list below uses the
        // name as given.
        if (storeEffects.ContainsKey(name.ToLower()))
        {
            return storeEffects[name.ToLower()];
        }
        if (notExistEffectNames.Contains(name))
        {
            return null;
        }

        GameObject prefab = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.GetEffect(name);
        if (prefab == null)
        {
            notExistEffectNames.Add(name);
        }
        else
        {
            // Bullet effects are returned but not cached, so each call fetches them again.
            if (!isBullet)
            {
                Add(name, prefab);
            }
        }

        return prefab;
    }

    public void Add(String name, GameObject go)
    {
        // Replaces an existing entry instead of throwing on a duplicate key.
        if (storeEffects.ContainsKey(name.ToLower()))
        {
            storeEffects[name.ToLower()] = go;
        }
        else
        {
            storeEffects.Add(name.ToLower(), go);
        }
    }

    public void HideAllEffects()
    {
        foreach (var pair in storeEffects)
        {
            if (pair.Value != null)
            {
                pair.Value.SetActive(false);
            }
        }
    }

    public void OnStateEnter(GameObject go, String stateName)
    {
        string name = go.name;
        if (!GecaoshoulieGameManager.pkEffectEnable)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("OnStateEnter 关闭了加载特效");
            }
            return;
        }
        BLCharacter pr = go.GetComponent<BLCharacter>();
        if (pr != null)
        {
            // Characters use their role name and current speed to build the effect name; other
            // objects use their GameObject name and speed 0.
            name = pr.thisRole.role.name;
        }
        string efs = BLEffectUtils.GenEffectName(name, stateName, pr != null ? pr.thisRole.role.speed.crtValue : 0);
        // GenEffectName can return several names joined by commas, and each plays with stateName
        // as its action.
        String[] st = efs.Split(',');
        for (int i = 0; i < st.Length; i++)
        {
            loadPrefabToGameObject(go, st[i], stateName);
        }
    }
    public void OnStateExit(GameObject go, string actionName)
    {
        List<EffectBindingInfo> l = GetEffectByActionName(actionName);
        for (int i = 0; i < l.Count; i++)
        {
            EffectBindingInfo e = l[i];
            //子弹特效如果不延时删除，会导致命中不了的情况
            if (!e.isBullet)
            {
                // Non-bullet effects of the exiting action end half a second later in logic time,
                // and OnUpdate then removes them.
                e.endTime = LogicTime.GetCurrent().time + 0.5f;
            }
        }
    }

    //只设置Buf的主动结束时间
    public void ExitEffect(string effectName)
    {
        for (int i = 0; i < playedEffectInfos.Count; i++)
        {
            EffectBindingInfo eb = playedEffectInfos[i];
            if (eb.effectName == effectName)
            {
                // Stacked buff effects are counted. A buff applied twice has count 2, so the first
                // exit lowers it to 1 and the second sets endTime to now, and the next OnUpdate
                // removes it.
                if (eb.actionName == "buf" && eb.count > 1)
                {
                    eb.count--;
                }
                else
                {
                    eb.endTime = LogicTime.GetCurrent().time;
                }
            }
        }
    }

    //通过名字得到特效
    private List<EffectBindingInfo> GetEffectByActionName(string actionName)
    {
        List<EffectBindingInfo> l = new List<EffectBindingInfo>();
        for (int i = 0; i < playedEffectInfos.Count; i++)
        {
            EffectBindingInfo e = playedEffectInfos[i];
            if (e.actionName == actionName)
            {
                l.Add(e);
            }
        }
        return l;
    }
    //通过名字得到特效
    private List<EffectBindingInfo> GetEffectByEffectName(string effectName)
    {
        List<EffectBindingInfo> l = new List<EffectBindingInfo>();
        for (int i = 0; i < playedEffectInfos.Count; i++)
        {
            EffectBindingInfo e = playedEffectInfos[i];
            if (e.effectName == effectName)
            {
                l.Add(e);
            }
        }
        return l;
    }

    public void OnUpdate(float deltaTime)
    {
        needRemoved.Clear();
        for (int i = 0; i < playedEffectInfos.Count; i++)
        {
            EffectBindingInfo e = playedEffectInfos[i];
            // An endTime of 0 means no end is set; such effects stay until ExitEffect gives them
            // one or EndAllPlayedEffect clears them.
            if (e.endTime > 0)
            {
                if (LogicTime.GetCurrent().time >= e.endTime)
                {
                    // Moving the shared instance back under this node detaches it from its target
                    // before it is hidden.
                    e.playedEffectGo.transform.parent = this.transform;
                    if (e.playedEffectGo.activeSelf)
                    {
                        e.playedEffectGo.SetActive(false);
                    }
                    needRemoved.Add(e);
                }
            }
        }
        // Removal waits until after the scan so the loop index is not shifted.
        for (int i = 0; i < needRemoved.Count; i++)
        {
            playedEffectInfos.Remove(needRemoved[i]);
        }
    }


    private class EffectBindingInfo
    {
        public string actionName;
        public string effectName;
        public GameObject playedEffectGo;

        /// <summary>
        /// Logic time at which the effect was attached.
        /// </summary>
        public float startTime;
        /// <summary>
        /// Logic time at which OnUpdate retires the effect, or 0 for none.
        /// </summary>
        public float endTime;
        /// <summary>
        /// True when the effect object holds a Bullet component; OnStateExit leaves such effects
        /// running.
        /// </summary>
        public bool isBullet;
        /// <summary>
        /// 数量, 只用于Buf类
        /// </summary>
        public int count;
    }

    public void loadPrefabToGameObject(GameObject go, String effectPath, String actionName, EffectTag effectTag = EffectTag.Normal)
    {
        GameObject effec = loadPrefabToGameObjectWithReturn(go, effectPath, actionName);
        // Hit effects are also queued with ResEffectManager; effec is null when effects are off or
        // a buff only stacked.
        if (effectTag == EffectTag.Shouji)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.AddShoujiQueue(effec);
        }
    }
    public GameObject loadPrefabToGameObjectWithReturn(GameObject go, String effectPath, String actionName)
    {
        if (!GecaoshoulieGameManager.pkEffectEnable)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("OnStateEnter 关闭了加载特效");
            }
            return null;
        }
        // Keeps the part after the last '/'; a name without '/' gives index -1 and stays whole.
        String effectName = effectPath.Substring(effectPath.LastIndexOf("/") + 1);

        effectName = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.ReplaceEffectNameWithSimple(effectName);

        // Any name containing this fragment plays the _2 variant instead.
        if (effectName.Contains("effect_weijier_skill02"))
        {
            effectName = "effect_weijier_skill02_2";
        }

        //这里是效果的处理
        /**
         * buff特效计算：
         * 1. 如果buff中存在相同特效则：
         *    1.1 如果buff中存在多个相同特效则：数量加1*/
        List<EffectBindingInfo> t = GetEffectByEffectName(effectName);
        if (t.Count > 0)
        {
            // A buff whose effect is already attached plays nothing new; each matching record's
            // count goes up by one and null is returned.
            if (actionName == "buf")
            {
                for (int i = 0; i < t.Count; i++)
                {
                    t[i].count++;
                }
                return null;
            }
            //否则把之前的删掉
            for (int i = 0; i < t.Count; i++)
            {
                playedEffectInfos.Remove(t[i]);
            }
        }

        GameObject prefab = GetEffect(effectName);

        if (prefab != null)
        {
            // Attaches the object under the target, and the returned duration sets the end time. A
            // duration of 1.5 at logic time 10 gives 11.5, while 0 or less leaves the effect with
            // no automatic end.
            float time = BLEffectUtils.loadPrefabToGameObject(prefab, go.transform, true, false);

            // Inactive children are searched too.
            bool isBullet = prefab.GetComponentInChildren<Bullet>(true) != null;
            float startTime = LogicTime.GetCurrent().time;
            float endTime = LogicTime.GetCurrent().time;
            if (time > 0)
            {
                endTime = startTime + time;
            }
            else
            {
                endTime = 0;
            }
            EffectBindingInfo ebi = new EffectBindingInfo()
            {
                actionName = actionName,
                effectName = effectName,
                startTime = startTime,
                endTime = endTime,
                isBullet = isBullet,
                playedEffectGo = prefab,
                count = 1
            };
            playedEffectInfos.Add(ebi);
        }
        return prefab;
    }


    //释放所有缓存的特效
    public void Release()
    {
        // Destroys every cached instance.
        foreach (var pair in storeEffects)
        {
            if (pair.Value != null)
            {
                GameObject.Destroy(pair.Value);
            }
        }
    }

    /// <summary>
    /// Ends every attached effect at once, whatever its end time, the same way OnUpdate ends
    /// expired ones.
    /// </summary>
    public void EndAllPlayedEffect()
    {
        for (int i = 0; i < playedEffectInfos.Count; i++)
        {
            EffectBindingInfo e = playedEffectInfos[i];
            e.playedEffectGo.transform.parent = this.transform;
            if (e.playedEffectGo.activeSelf)
            {
                e.playedEffectGo.SetActive(false);
            }
        }
        playedEffectInfos.Clear();
    }

    public void LoadEffectForModel(int roleId, int level)
    {
    }
}

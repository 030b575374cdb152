/*
 * Preloads effect prefabs for a fight player or NPC. It makes one inactive instance of each effect
 * under this object and keeps it in a dictionary keyed by its lowercased name. Both Load overloads
 * resolve each name through the global AssetManager by simplifying the name, caching the asset if
 * needed and then fetching it. GetEffect and Add read and replace entries, HideAllEffects
 * deactivates them, and Release hands every entry to the pool manager under its key.
 */
using UnityEngine;
using System.Collections.Generic;
using AssetFrameWork;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.ObjPool;
using net.telderix.gecaoshoulie.mcommons4proto;
using Telderix.UI;
using Telderix.FightCommon.Command4HandleRequest;

public class PreLoadEffectNode : MonoBehaviour {
    /// <summary>
    /// Every key is lowercased by each method that touches it, so lookups ignore the caller's
    /// casing.
    /// </summary>
    public Dictionary<string, GameObject> preLoadEffects = new Dictionary<string, GameObject>();

    public PreLoadEffectNode() { }

    /// <summary>
    /// Only names whose prefab GetAsset returns become instances; any other name is skipped without
    /// a log.
    /// </summary>
    public void Load(Transform p, TblfightRoleinfo4Proto fi) {
        var loadList = LoadUtil.GetLoadListForPlayer(fi);

        var assetManager = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance;
        for (int i = 0; i < loadList.Count; i++) {
            // The simplified name is lowercased again below when used as a key, so keys match
            // GetEffect whatever case ReplaceEffectNameWithSimple returns.
            var effectName = assetManager.ReplaceEffectNameWithSimple(loadList[i].ToLower());

            // Uncached assets are added before GetAsset so the fetch that follows can find them.
            if (!assetManager.InCache(effectName)) {
                assetManager.Add(effectName, false);
            }
            GameObject effectPref = assetManager.GetAsset<GameObject>(effectName);

            // Unity's object truth test is false for both null and destroyed objects.
            if (effectPref) {
                var effectGo = GameObject.Instantiate(effectPref);
                effectGo.transform.parent = this.transform;
                effectGo.SetActive(false);
                // A repeated name keeps the first instance and logs an error.
                if (!preLoadEffects.ContainsKey(effectName.ToLower())) {
                    preLoadEffects.Add(effectName.ToLower(), effectGo);
                }
                else {
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("PreLoadEffectNode.Load出错|" + effectName.ToLower() + "|已经存在，需要查一下");
                }
            }
        }
    }

    /// <summary>
    /// Runs the same steps as the player overload, but with the monster load list and no error log
    /// for repeats.
    /// </summary>
    public void Load(Transform p,TblfightNpcinfo4Proto tnp)
    {
        var loadList = LoadUtil.GetLoadListForMonster(tnp);

        var assetManager = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance;
        for (int i = 0; i < loadList.Count; i++) {
            var effectName = assetManager.ReplaceEffectNameWithSimple(loadList[i].ToLower());

            if (!assetManager.InCache(effectName)) {
                assetManager.Add(effectName, false);
            }
            GameObject effectPref = assetManager.GetAsset<GameObject>(effectName);

            if (effectPref) {
                var effectGo = GameObject.Instantiate(effectPref);
                effectGo.transform.parent = this.transform;
                effectGo.SetActive(false);
                // As in the player overload, a repeated name keeps the first instance.
                if (!preLoadEffects.ContainsKey(effectName.ToLower())) {
                    preLoadEffects.Add(effectName.ToLower(), effectGo);
                }
            }
        }
    }

    /// <summary>
    /// Returns null when the name is absent; name itself must be non-null because ToLower is called
    /// on it.
    /// </summary>
    public GameObject GetEffect(string name)
    {
        if (preLoadEffects.ContainsKey(name.ToLower())) {
            return preLoadEffects[name.ToLower()];
        }
        return null;
    }


    /// <summary>
    /// Overwrites the entry for an existing name instead of throwing, unlike Dictionary.Add.
    /// </summary>
    public void Add(string name,GameObject go)
    {
        if (preLoadEffects.ContainsKey(name.ToLower())) {
            preLoadEffects[name.ToLower()] = go;
        }
        else {
            preLoadEffects.Add(name.ToLower(), go);
        }
    }

    public void HideAllEffects()
    {
        foreach (var item in preLoadEffects) {
            // Skips entries stored as null through Add, and destroyed objects, which Unity's ==
            // treats as null.
            if (item.Value != null) {
                item.Value.SetActive(false);
            }
        }
    }

    public void Release() {
        foreach (var item in preLoadEffects)
        {
            // The lowercased dictionary key is passed as the pool key for each object.
            GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.UnSpawn(item.Key, item.Value);
        }
    }

}

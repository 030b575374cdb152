/*
 * Indexes named attachment nodes of a character model so they can be looked up by name, and
 * measures the model's height. The constructor fills a name-to-transform cache from a whitelist,
 * which is the default effect-follow names unless a list is passed. It scans direct children
 * first, then the whole hierarchy. GetNode reads that cache and, on a miss, falls back to a Find
 * under the model root and caches what it finds.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.effects;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameconsts.effect;
using net.telderix.common;
using Z7Black;

namespace Telderix.Gecaoshoulie
{
    public class ModelInfo
    {
        /// <summary>
        /// Names come from the enum members via ToString, so node objects must be named exactly
        /// like those members to be indexed.
        /// </summary>
        private static List<string> defaultNodeNames = new List<string>
         {
            EffectFollowType.E_Foot_L.ToString(),
            EffectFollowType.E_Foot_R.ToString(),
            EffectFollowType.E_head.ToString(),
            EffectFollowType.E_Hand_L.ToString(),
            EffectFollowType.E_Shoulder_L.ToString(),
            EffectFollowType.E_Hand_R01.ToString(),
            EffectFollowType.E_Hand_R02.ToString(),
            EffectFollowType.E_Hand_R.ToString(),
            EffectFollowType.E_Shoulder_R.ToString(),
            EffectFollowType.E_back.ToString(),
            EffectFollowType.E_Spine.ToString(),
            EffectFollowType.E_top.ToString(),
            EffectFollowType.E_wing_L.ToString(),
            EffectFollowType.E_wing_R.ToString(),
             
             EffectFollowType.E_ud_01.ToString(),
             EffectFollowType.E_ud_02.ToString(),
             EffectFollowType.E_ud_03.ToString(),
             EffectFollowType.E_ud_04.ToString(),
             EffectFollowType.E_ud_05.ToString(),
        
         };

        public Transform modelTrans;
        private Dictionary<string, Transform> childNodes = new Dictionary<string, Transform>();

    /// <summary>
    /// Returns 0 when the transform is missing or has no active skinned mesh renderers. Otherwise
    /// it returns the largest world-space bounds height among them, not their sum.
    /// </summary>
    public float GetHeight()
    {
        float res = 0.0f;
        if(modelTrans)
        {
            SkinnedMeshRenderer[] _renders = modelTrans.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer skinnedMeshRenderer in _renders)
            {
                var v = skinnedMeshRenderer;
                float h = v.bounds.size.y;
                if (res < h)
                {
                    res = h;
                }
            }
        }
        return res;
    }

        public ModelInfo(Transform tran, List<string> nodeNames = null)
        {
            this.modelTrans = tran;
            InitNodesInfo(tran, nodeNames);
        }

        private void InitNodesInfo(Transform tran, List<string> nodeNames = null)
        {
            if (nodeNames == null)
            {
                nodeNames = defaultNodeNames;
            }
            // Direct children are checked first, so when a name occurs at several depths, the
            // direct child is the one cached.
            int childNum = tran.childCount;
            for (int i = 0; i < childNum; i++)
            {
                Transform child = tran.GetChild(i);
                string name = child.name;
                if (nodeNames.Contains(name) && !childNodes.ContainsKey(name))
                {
                    childNodes.Add(name, child);
                }
            }
            Transform[] allChildTran = tran.GetComponentsInChildren<Transform>();
            foreach (Transform child in allChildTran)
            {
                // Any node named T_top is renamed in place to the E_top name before the whitelist
                // check. It is then cached under that name, and the scene object stays renamed.
                if (child.name == "T_top")
                {
                    child.name = EffectFollowType.E_top.ToString();
                }
                string name = child.name;
                if (nodeNames.Contains(name) && !childNodes.ContainsKey(name))
                {
                    childNodes.Add(name, child);
                }
            }
        }

        /// <summary>
        /// On a miss, Transform.Find searches only direct children unless the name is a slash path.
        /// Any hit is cached even if it is not on the whitelist. Misses are not cached: they log a
        /// warning if enabled and return null.
        /// </summary>
        public Transform GetNode(string name)
        {
            if (childNodes.ContainsKey(name))
            {
                return childNodes[name];
            }
            else
            {
                Transform child = modelTrans.Find(name);
                if (child)
                {
                    childNodes.Add(name, child);
                    return child;
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("GetNode|for|" + name + "|isnull|from|" + modelTrans.name);
                    }
                }
            }
            return null;
        }
    }
}

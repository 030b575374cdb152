/*
 * Builds a ModelInfo for this object's transform on Start and, when a comma-separated prefab path
 * string is set and no effects are held yet, creates one effect object per path under this
 * transform. Those objects are kept in initEffects, and OnDestroy destroys each non-null entry and
 * empties the list, so the effects go away together with this component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.utils;

namespace Telderix.Gecaoshoulie {
    #region 角色模型展示脚本
    /// <summary>
    /// 角色模型展示脚本
    /// </summary>
    public class ModelShow : MonoBehaviour {
        /// <summary>
        /// 角色信息
        /// </summary>
        public ModelInfo modelInfo;
        /// <summary>
        /// 切换装饰物时，需要初始化特效对象集合 
        /// </summary>
        public List<GameObject> initEffects = new List<GameObject>();
        /// <summary>
        /// 多个特效路径以,分割 
        /// </summary>
        public string initEffectStr = string.Empty;

        private void Start() {
            modelInfo = new ModelInfo(transform,null);
            // 长按武器菜单跳转到角色场景，因角色场景 配置PlayerSkinTestData脚本，需要加载初始特效，现将多个特效路径传过来，以,分割，遍历加载到集合存储
            if (!string.IsNullOrEmpty(initEffectStr)&& initEffects.Count==0) {
                // The guard above means a pre-filled initEffects list suppresses loading, and an
                // empty path string loads nothing.
                LoadInitEffects(initEffectStr);
            }
        }
        private void OnDestroy() {
            for (int i = 0; i < initEffects.Count; i++) {
                GameObject effect = initEffects[i];
                if (effect!=null) {
                    Destroy(effect);
                    // This only clears the local copy; the list entries themselves are dropped by
                    // Clear below.
                    effect = null;
                }
            }
            initEffects.Clear();
        }

        

        /// <summary>
        /// 切换装饰物时，加载特效对象集合
        /// </summary>
        /// <param name="prefabPaths"></param>
        private void LoadInitEffects(string prefabPaths) {
            // 拿持武器特效时，先遍历清除
            initEffects.Clear();
            // 拿持武器切换后，回显的特效路径为多个，以,分割
            string[] arr = prefabPaths.Split(',');
            // For "a,b" two objects are created; an empty piece from ",," or a trailing comma is
            // still passed to both loaders.
            for (int i = 0; i < arr.Length; i++) {
                // The effect manager also loads the path, and any object it returns is destroyed
                // below, so only the instance from the next line is kept.
                var resEf = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.Common.ResEffectManager>.Instance.Load(arr[i]);
                // Whatever this returns is added as is; OnDestroy skips null entries.
                GameObject g = net.telderix.unitytools.utils.ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(arr[i], transform, true);
                initEffects.Add(g);
                if (resEf) {
                    Destroy(resEf.gameObject);
                }
            }
        }
    }
    #endregion
}

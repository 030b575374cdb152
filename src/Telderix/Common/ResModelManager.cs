/*
 * Singleton that builds character, portrait and camera root objects from Resources prefabs, and
 * model instances from asset bundles. Each root getter loads its prefab once into a field and then
 * returns a named copy. When the prefab is missing, it stores and returns an empty GameObject
 * instead. Model paths cache the loaded prefab in modelObjs and turn off receiveShadows on child
 * renderers. They also apply ModelManager.ResizeModel and call Release to unload the AssetManager
 * entry. Clear forgets the cached models and the character and portrait roots.
 */
using UnityEngine;
using System.Collections.Generic;
using AssetFrameWork;
using net.telderix.common;

namespace Telderix.Common
{
    public class ResModelManager : GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager> , ResManager
    {
        public AssetManager am;

        public GameObject characterRoot;

        private GameObject blCharacterRoot;

        public GameObject singleTrapRoot;

        /// <summary>
        /// 摄像机外部fab，用于订制摄像机挂点
        /// </summary>
        public GameObject cameraHolderRoot;
        public Dictionary<string, UnityEngine.Object> modelObjs = new Dictionary<string, UnityEngine.Object>();
        protected override void Init() 
        {
            am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance;
        }
        #region ResManager
        public void LoadInCache(List<string> names) { }

        /// <summary>
        /// 获取角色根结点
        /// </summary>
        /// <returns></returns>
        public GameObject GetCharacterRoot(string name)
        {
            // Suppose the prefab is missing. The empty object stored in characterRoot is then
            // non-null on later calls, so those calls copy that empty object instead of retrying
            // Resources.Load.
            if (characterRoot == null)
            {
                characterRoot = Resources.Load<GameObject>("forClient/common/CharacterRoot");
            }

            if (characterRoot == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("本地缺失文件forClient/common/CharacterRoot");
                }
                // This first fallback call returns the stored object itself, not a copy, and it
                // carries the name given on this call.
                characterRoot = new GameObject(name);
                return characterRoot;
            }
            else
            {
                var go = UnityEngine.Object.Instantiate(characterRoot);
                go.name = name;
                return go;
            }
        }


        /// <summary>
        /// 获取角色大头照根结点
        /// </summary>
        /// <returns></returns>
        public GameObject GetBLCharacterRoot(string name)
        {
            // Keeps its own cached prefab in blCharacterRoot until Clear resets it.
            if (blCharacterRoot == null)
            {
                blCharacterRoot = Resources.Load<GameObject>("forClient/common/BLCharacterRoot");
            }

            if (blCharacterRoot == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("本地缺失文件forClient/common/CharacterRoot");
                }
                blCharacterRoot = new GameObject(name);
                return blCharacterRoot;
            }
            else
            {
                var go = UnityEngine.Object.Instantiate(blCharacterRoot);
                go.name = name;
                return go;
            }
        }

        public GameObject GetSkillCameraRoot(string name) 
        {
            // Clear does not reset cameraHolderRoot. Whatever was stored here, prefab or empty
            // fallback, stays for the singleton's lifetime.
            if (cameraHolderRoot == null)
            {
                cameraHolderRoot = Resources.Load<GameObject>("forClient/common/Camera Holder");
            }

            if (cameraHolderRoot == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("本地缺失文件forClient/common/Camera Holder");
                }
                cameraHolderRoot = new GameObject(name);
                return cameraHolderRoot;
            }
            else
            {
                var go = UnityEngine.Object.Instantiate(cameraHolderRoot);
                go.name = name;
                return go;
            }
        }

        /// <summary>
        /// 获取模型
        /// 先从池中获取，如果池中没有就加载并实例化
        /// </summary>
        /// <returns></returns>
        public UnityEngine.Object Instiantiate(string name)
        {
            // On a cache hit, InstiantiateFromCache has already switched off shadows, so only the
            // resize remains.
            var transform = InstiantiateFromCache(name);
            if (transform)
            {
                ModelManager.ResizeModel(transform, name);
                return transform;
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("需要加载的怪物是" + name);
            }

            // When AssetManager does not have the name, Load adds the bundle and does the rest.
            // Otherwise the already cached asset is read directly.
            if (!am.InCache(name))
            {
                return Load(name);
            }
            GameObject go = am.GetAsset<GameObject>(name);
            if (go != null)
            {
                modelObjs[name] = go;
                transform = UnityEngine.Object.Instantiate(go).transform;
                // GetComponentsInChildren also includes the root's own renderers, but only active
                // ones. Renderers on inactive children keep their receiveShadows setting.
                var ignoreShadowRenderers = transform.gameObject.GetComponentsInChildren<Renderer>();
                for (int i = 0; i < ignoreShadowRenderers.Length; i++)
                {
                    ignoreShadowRenderers[i].receiveShadows = false;
                }
                ModelManager.ResizeModel(transform, name);
                Release(name);
            }
            return transform;
        }

        /// <summary>
        /// 实例化模型。
        /// 先从对象池中获取，池中没有就加载并实例化
        /// </summary>
        public GameObject GetModelInPool(string name, bool alwaysExist = false)
        {
            // The pool is tried first. On a miss, the bundle is always added. The new instance is
            // not stored in modelObjs, and its receiveShadows settings are left unchanged.
            GameObject obj = GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.ObjPool.CaltariaPoolManager>.Instance.GetABInPool(name, alwaysExist, false) as GameObject;
            if (obj == null)//不存在
            {
                am.Add(name, false);

                obj = UnityEngine.Object.Instantiate(am.GetAsset<GameObject>(name));
                Release(name);
            }
            // Pooled and newly created objects are both resized.
            ModelManager.ResizeModel(obj.transform, name);
            return obj;
        }

        public Transform Load(string name)
        {
            Transform transform = null;
            // Load adds the bundle without checking InCache first. When the asset does not load,
            // transform stays null and nothing is cached.
            am.Add(name, false);

            UnityEngine.Object go = am.GetAsset<GameObject>(name);
            if(go)
            {
                modelObjs[name] = go;
                 transform = ((GameObject)UnityEngine.Object.Instantiate(go)).transform;

                 var ignoreShadowRenderers= transform.gameObject.GetComponentsInChildren<Renderer>();
                for (int i = 0; i < ignoreShadowRenderers.Length; i++)
                {
                    ignoreShadowRenderers[i].receiveShadows = false;
                }
                ModelManager.ResizeModel(transform, name);
                Release(name);
            }
            return transform;
        }

        public void Release(string name)
        {
            // Release checks InCache with the name exactly as passed, whereas the effect and
            // animator managers lowercase it.
            if (am.InCache(name))
            {
                am.UnLoad(name, false, 2);
            }
        }

        private Transform InstiantiateFromCache(string name)
        {
            Transform transform = null;

            if (modelObjs.ContainsKey(name))
            {
                var go = modelObjs[name];
                // A destroyed cached entry returns null here. Instiantiate then goes on to load
                // the model again.
                if (go)
                {
                    transform = UnityEngine.Object.Instantiate((GameObject)go).transform;
                    var ignoreShadowRenderers = transform.gameObject.GetComponentsInChildren<Renderer>();
                    for (int i = 0; i < ignoreShadowRenderers.Length; i++)
                    {
                        ignoreShadowRenderers[i].receiveShadows = false;
                    }
                }
                    
                return transform;
            }
            return transform;
        }
#endregion
        /// <summary>
        /// Clear empties modelObjs, so the next request for any model goes back through
        /// AssetManager.
        /// </summary>
        public void Clear() 
        {
            modelObjs.Clear();
            characterRoot = null;
            blCharacterRoot = null;
        }
    }
}
